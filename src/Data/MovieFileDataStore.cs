/*
 * Reads and writes movie file rows in tbl_files, with each method opening its own connection from
 * DbOptions.ConnectionString. Reads map aliased columns onto MovieFile with Dapper, and writes
 * bind values as SqlCommand parameters. Adding a file first checks that the same movie does not
 * already list that path, then inserts the row and stamps the movie's m_date in the same batch.
 * Non-series files store null season and episode. Add and update pass descriptions through
 * TruncateOrEmpty, so at most 100 characters are written.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;

namespace MovieCollection.Data
{
    public static class MovieFileDataStore
    {
        public static Models.MovieFile GetFileById(long fileId)
        {
            // Each column is aliased to a MovieFile property name, which is how Dapper matches
            // them; an unknown id returns null.
            var query = @"SELECT file_id Id, file_se Season, file_ep Episode, file_desc Description, file_path Path, file_watched IsWatched, file_havesub HasSubtitle FROM tbl_files WHERE file_id = @FileId";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                // Dapper opens the closed connection for the query and closes it afterward, so no
                // Open call is needed.
                return connection.QueryFirstOrDefault<Models.MovieFile>(query, new { FileId = fileId });
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the movie has no files.
        /// </summary>
        public static List<Models.MovieFile> GetFilesByMovieId(long movieId)
        {
            // Rows come back ordered by season, then episode, so series files are listed in season
            // and episode order.
            var query = @"SELECT file_id Id, file_se Season, file_ep Episode, file_desc Description, file_path Path, file_watched IsWatched, file_havesub HasSubtitle FROM tbl_files WHERE m_id = @MovieId ORDER BY file_se, file_ep";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                return connection.Query<Models.MovieFile>(query, new { MovieId = movieId }).ToList();
            }
        }

        public static List<string> GetFilePathsByMovieId(long movieId)
        {
            // Reads the path column of the vw_file view, the same value IsFileExistsWithFullPath
            // compares against, rather than tbl_files.file_path; no matching rows give an empty
            // list.
            const string query = "SELECT vw_file.path FROM vw_file WHERE m_id = @MovieId";
            using (SqlConnection connection = new SqlConnection(DbOptions.ConnectionString))
            {
                return connection.Query<string>(query, new { MovieId = movieId }).AsList();
            }
        }

        /// <summary>
        /// Specifies whether a movie has at least one file or not
        /// </summary>
        /// <param name="movieId"></param>
        /// <returns>True means the movie has file(s), and False means the movie has no files.</returns>
        public static async Task<bool> IsMovieHasFilesAsync(long movieId)
        {
            using (SqlConnection con = new SqlConnection(DbOptions.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(file_id) FROM tbl_files WHERE m_id = @movieId", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("movieId", movieId);
                await con.OpenAsync();
                // COUNT returns int in SQL Server, so the boxed scalar unboxes directly; any count
                // above zero means the movie has files.
                int hasFiles = (int)await cmd.ExecuteScalarAsync();
                con.Close();
                return hasFiles != 0;
            }
        }

        /// <summary>
        /// Sets the subtitle flag on every file of the movie at once; a movie with no files updates
        /// nothing and raises no error.
        /// </summary>
        public static void SetFilesSubtitleByMovieId(long movieId, bool value)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("UPDATE tbl_files SET file_havesub=@file_havesub WHERE m_id=@m_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("m_id", movieId);
                command.Parameters.AddWithValue("file_havesub", value);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the value it was given, not one read back, so an id that matches no row still
        /// returns it.
        /// </summary>
        public static bool SetFileSubtitle(long fileId, bool value)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("UPDATE tbl_files SET file_havesub=@file_havesub WHERE file_id=@file_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("file_id", fileId);
                command.Parameters.AddWithValue("file_havesub", value);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
                return value;
            }
        }

        /// <summary>
        /// Marks every file of the movie as watched or unwatched in one statement.
        /// </summary>
        public static void SetFilesWatchedByMovieId(long movieId, bool value)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("UPDATE tbl_files SET file_watched=@file_watched WHERE m_id=@m_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("m_id", movieId);
                command.Parameters.AddWithValue("file_watched", value);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Like SetFileSubtitle, this echoes the requested value whether or not a row changed.
        /// </summary>
        public static bool SetFileWatchedValue(long fileId, bool value)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("UPDATE tbl_files SET file_watched=@file_watched WHERE file_id=@file_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("file_id", fileId);
                command.Parameters.AddWithValue("file_watched", value);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
                return value;
            }
        }

        /// <summary>
        /// Writes the description as given, without the 100-character cut that add and update
        /// apply, and returns that same string.
        /// </summary>
        public static async Task<string> SetFileDescriptionAsync(long fileId, string description)
        {
            using (SqlConnection con = new SqlConnection(DbOptions.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("UPDATE tbl_files SET file_desc=@file_desc WHERE file_id=@file_id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("file_id", fileId);
                cmd.Parameters.AddWithValue("file_desc", description);
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
                return description;
            }
        }

        /// <summary>
        /// Season and episode default to 1 and are stored only when isSeries is true.
        /// </summary>
        public async static Task AddNewFileAsync(string filePath, string description, bool haveSubtitle, long movieId,
            bool isSeries, decimal season = 1, decimal episode = 1)
        {
            // The batch also sets the owning movie's m_date to the current time, so adding a file
            // stamps the movie as updated.
            const string query = "INSERT INTO tbl_files (file_path,file_desc,file_se,file_ep,m_id,file_havesub,file_watched) "
                + "VALUES (@file_path,@file_desc,@file_se,@file_ep,@m_id,@file_havesub,@file_watched); "
                + "UPDATE tbl_movies SET m_date=@m_date WHERE m_id=@m_id;";

            // A duplicate path for the same movie stops the call with an exception before anything
            // is written.
            if (await IsFileExistsAsync(movieId, filePath))
            {
                // The fixed message ends with U+200F, a right-to-left mark, placed after the text.
                throw new Exception("این فایل قبلاً ثبت شده است.\u200F");
            }

            using (SqlConnection con = new SqlConnection(DbOptions.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // Null or whitespace becomes empty; otherwise the text is cut to 100 characters
                // and then trimmed.
                string _desc = description.TruncateOrEmpty(100);

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("file_path", filePath);
                cmd.Parameters.AddWithValue("file_desc", _desc);
                cmd.Parameters.AddWithValue("file_havesub", haveSubtitle);
                cmd.Parameters.AddWithValue("m_id", movieId);

                // Series files start unwatched with the given season and episode; other files get
                // null season and episode and are stored as watched.
                if (isSeries)
                {
                    cmd.Parameters.AddWithValue("file_se", season);
                    cmd.Parameters.AddWithValue("file_ep", episode);
                    cmd.Parameters.AddWithValue("file_watched", 0);
                }
                else
                {
                    cmd.Parameters.AddWithValue("file_se", DBNull.Value);
                    cmd.Parameters.AddWithValue("file_ep", DBNull.Value);
                    cmd.Parameters.AddWithValue("file_watched", 1);
                }
                // Uses local time from DateTime.Now, not UTC.
                cmd.Parameters.AddWithValue("m_date", DateTime.Now);

                await con.OpenAsync();
                // Executes the insert and the m_date update in one round trip.
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// An id with no row deletes nothing and raises no error.
        /// </summary>
        public static void DeleteFile(long fileId)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("DELETE FROM tbl_files WHERE file_id = @file_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("file_id", fileId);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Overwrites every editable column; unlike AddNewFileAsync, the watched flag comes from
        /// the caller.
        /// </summary>
        public static void UpdateFile(long fileId, string filePath, string description, bool haveSubtitle, bool watched,
            bool isSeries, decimal season, decimal episode)
        {
            const string query = "UPDATE tbl_files SET file_desc=@file_desc, file_path=@file_path, file_watched=@file_watched, file_havesub=@file_havesub, file_se=@file_se, file_ep=@file_ep WHERE file_id = @file_id";

            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand(query, connection))
            {
                // Follows the same rule as AddNewFileAsync: null becomes empty, and longer text is
                // cut and then trimmed, so 105 characters with a space at position 100 store 99.
                string _desc = description.TruncateOrEmpty(100);

                command.Parameters.Clear();
                command.Parameters.AddWithValue("file_id", fileId);
                command.Parameters.AddWithValue("file_desc", _desc);
                command.Parameters.AddWithValue("file_path", filePath);
                command.Parameters.AddWithValue("file_watched", watched);
                command.Parameters.AddWithValue("file_havesub", haveSubtitle);

                // Turning isSeries off clears any stored season and episode to null; for example,
                // a file saved as season 2 episode 5 loses both.
                if (isSeries)
                {
                    command.Parameters.AddWithValue("file_se", season);
                    command.Parameters.AddWithValue("file_ep", episode);
                }
                else
                {
                    command.Parameters.AddWithValue("file_se", DBNull.Value);
                    command.Parameters.AddWithValue("file_ep", DBNull.Value);
                }
                connection.Open();
                // A fileId with no row changes nothing and raises no error.
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Specifies whether a file for the specified movie is exists or not.
        /// </summary>
        /// <param name="movieId"></param>
        /// <param name="relativePath"></param>
        /// <returns>'True' if a file with specified name and id exists, otherwise it returns 'False'.</returns>
        private static async Task<bool> IsFileExistsAsync(long movieId, string relativePath)
        {
            using (SqlConnection con = new SqlConnection(DbOptions.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(file_id) FROM tbl_files WHERE m_id = @movieId AND file_path = @path", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("movieId", movieId);
                cmd.Parameters.AddWithValue("path", relativePath);
                await con.OpenAsync();
                // A nonzero count means at least one row; several rows with the same path still
                // give true.
                int isExists = (int)await cmd.ExecuteScalarAsync();
                con.Close();
                return isExists != 0;
            }
        }

        /// <summary>
        /// Specifies whether a file with specified path is exists or not.
        /// </summary>
        /// <returns>'True' if a file with specified path exists, otherwise it returns 'False'.</returns>
        public static bool IsFileExists(string filepath)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("(SELECT Count(file_id) from tbl_files WHERE file_path=@path)", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("path", filepath);
                connection.Open();
                var isExists = (int)command.ExecuteScalar();
                connection.Close();
                return isExists != 0;
            }
        }

        /// <summary>
        /// Specifies whether a file with specified full path is exists or not.
        /// </summary>
        /// <returns>'True' if a file with specified full path exists, otherwise it returns 'False'.</returns>
        public static bool IsFileExistsWithFullPath(string filePath)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("(SELECT Count(file_id) FROM vw_file WHERE path=@path)", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("path", filePath);
                connection.Open();
                var isExists = (int)command.ExecuteScalar();
                connection.Close();
                return isExists != 0;
            }
        }

        /// <summary>
        /// Removes every file row of one movie; the movie row itself is untouched.
        /// </summary>
        public static void DeleteAllFilesByMovieId(long movieId)
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("DELETE FROM tbl_files WHERE m_id = @m_id", connection))
            {
                command.Parameters.Clear();
                command.Parameters.AddWithValue("m_id", movieId);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Empties tbl_files for all movies in one statement.
        /// </summary>
        public static async Task DeleteAllFilesAsync()
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("DELETE FROM tbl_files", connection))
            {
                await connection.OpenAsync();
                await command.ExecuteNonQueryAsync();
                connection.Close();
            }
        }
    }
}
