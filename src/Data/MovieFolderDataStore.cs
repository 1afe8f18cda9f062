/*
 * Manages base folder rows in tbl_folders, each call on a fresh connection from
 * DbOptions.ConnectionString. Dapper maps aliased columns onto MovieFolder for reads, and
 * parameterized SqlCommand calls add, update and delete rows. IsBaseFolderHasMovies counts the
 * tbl_movies rows that point at a folder through f_id, while DeleteBaseFolder removes the folder
 * row without checking movies itself.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;

namespace MovieCollection.Data
{
    public static class MovieFolderDataStore
    {
        public static async Task<Models.MovieFolder> GetMovieFolderByIdAsync(long folderId)
        {
            // The aliases match MovieFolder property names; an unknown id gives null.
            var query = @"SELECT f_id Id, f_path Path, f_desc Description FROM tbl_folders WHERE f_id = @FolderId";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                // Dapper opens the closed connection for the async query and closes it afterward.
                var folder = await connection.QueryFirstOrDefaultAsync<Models.MovieFolder>(query
                    , new { FolderId = folderId });
                return folder;
            }
        }

        public static List<Models.MovieFolder> GetMovieFolders()
        {
            var query = @"SELECT f_id Id, f_path Path, f_desc Description FROM tbl_folders";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                // Returns all folders with no ORDER BY, or an empty list when the table is empty.
                return connection.Query<Models.MovieFolder>(query).AsList();
            }
        }

        /// <summary>
        /// Title goes to f_desc and path to f_path, so a call with title Movies and path D:\Films
        /// stores Movies as the description.
        /// </summary>
        public static void AddNewBaseFolder(string title, string path)
        {
            const string query = "INSERT INTO tbl_folders (f_path, f_desc) VALUES (@path, @desc)";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand(query, connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("path", path);
                command.Parameters.AddWithValue("desc", title);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Replaces both the path and the description of the folder; an id with no row changes
        /// nothing.
        /// </summary>
        public static void UpdateBaseFolder(long folderId, string title, string path)
        {
            const string query = "UPDATE tbl_folders SET f_path=@f_path, f_desc=@f_desc WHERE f_id=@f_id";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand(query, connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("f_id", folderId);
                command.Parameters.AddWithValue("f_desc", title);
                command.Parameters.AddWithValue("f_path", path);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        public static bool IsBaseFolderHasMovies(long folderId)
        {
            // COUNT(*) returns int, which the cast below relies on; any movie that references the
            // folder makes this true.
            const string query = "(SELECT Count(*) FROM tbl_movies WHERE f_id = @f_id)";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand(query, connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("f_id", folderId);
                connection.Open();
                var hasMovies = (int)command.ExecuteScalar();
                connection.Close();
                return hasMovies != 0;
            }
        }

        /// <summary>
        /// Deletes only the folder row; movies still pointing at its f_id are not touched here, so
        /// IsBaseFolderHasMovies is the check for them.
        /// </summary>
        public static void DeleteBaseFolder(long folderId)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("DELETE FROM tbl_folders WHERE f_id = @f_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("f_id", folderId);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Empties tbl_folders in one statement.
        /// </summary>
        public static async Task DeleteAllFoldersAsync()
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("DELETE FROM tbl_folders", connection))
            {
                await connection.OpenAsync();
                await command.ExecuteNonQueryAsync();
                connection.Close();
            }
        }
    }
}
