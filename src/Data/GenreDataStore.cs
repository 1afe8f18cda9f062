/*
 * Maintains genres in tbl_genres and their movie links in tbl_movie_genres, with one SqlConnection
 * per statement. AddGenresToMovieAsync filters incoming names and maps each one to an id through
 * GetOrAddNewGenreAsync (select by name, insert when absent). It then writes one link row per
 * genre. DeleteGenreAsync first clears the genre's links through DeleteAllMoviesFromGenreAsync,
 * and only then counts links and deletes the genre, so it detaches the genre from its movies
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.Data
{
    public static class GenreDataStore
    {
        /// <summary>
        /// Inserts a genre and returns the new identity, cast to bigint in the same batch so the
        /// scalar unboxes to long.
        /// </summary>
        public static async Task<long> AddNewGenreAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_genres (g_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() as bigint);", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                var id = await cmd.ExecuteScalarAsync();
                con.Close();

                return (long)id;
            }
        }

        /// <summary>
        /// Returns null when no genre row has exactly this name. ExecuteScalar reports an empty
        /// result as null and a NULL column as DBNull.Value, and both cases are treated alike.
        /// </summary>
        public static async Task<long?> GetGenreIdByNameAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("SELECT TOP 1 g_id FROM tbl_genres WHERE g_name = @name", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                var id = await cmd.ExecuteScalarAsync();
                con.Close();

                if (id == null || id == DBNull.Value)
                    return null;

                return (long)id;
            }
        }

        /// <summary>
        /// Adds one link row per call, so a repeated pair results in a second insert.
        /// </summary>
        public static async Task AddGenreToMovieAsync(long movieId, long genreId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_movie_genres (m_id, g_id) VALUES (@movieId, @genreId)", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("movieId", movieId);
                cmd.Parameters.AddWithValue("genreId", genreId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Distinct compares with default ordinal string equality, so 'Drama' listed twice is
        /// processed once while 'Drama' and 'drama' are both kept. Names that are blank, exactly
        /// '-', or 'N/A' in any casing are skipped. For example, ['Drama', 'Drama', '-', 'Crime']
        /// produces two links. Each genre runs its own lookup, optional insert and link insert on
        /// separate connections, with no transaction around the loop.
        /// </summary>
        public static async Task AddGenresToMovieAsync(long movieId, IList<string> genres)
        {
            foreach (var genre in genres.Distinct())
            {
                if (string.IsNullOrWhiteSpace(genre) || genre == "-" || genre.Equals("N/A", StringComparison.InvariantCultureIgnoreCase))
                    continue;

                var genreId = await GetOrAddNewGenreAsync(genre);

                await AddGenreToMovieAsync(movieId, genreId);
            }
        }

        /// <summary>
        /// Returns the existing id when the lookup finds one, and otherwise the identity of a newly
        /// inserted row.
        /// </summary>
        public static async Task<long> GetOrAddNewGenreAsync(string name)
        {
            var id = await GetGenreIdByNameAsync(name);

            if (id == null)
            {
                id = await AddNewGenreAsync(name);
            }

            return id.Value;
        }

        /// <summary>
        /// Detaches the genre from every movie by removing its link rows, while the genre row
        /// itself remains.
        /// </summary>
        public static async Task DeleteAllMoviesFromGenreAsync(long genreId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_movie_genres WHERE g_id = @id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", genreId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        public static async Task DeleteGenreAsync(long genreId)
        {
            await DeleteAllMoviesFromGenreAsync(genreId);
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandText = "SELECT Count(m_id) FROM tbl_movie_genres WHERE g_id = @id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", genreId);

                await con.OpenAsync();
                var count = await cmd.ExecuteScalarAsync();

                if ((int)count != 0)
                    throw new Exception("برای این ژانر فیلم ثبت شده است. حذف امکان پذیر نیست.\u200F");

                cmd.Connection = con;
                cmd.CommandText = "DELETE FROM tbl_genres WHERE g_id = @id";
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Renames a genre by id, storing the name as given with no trimming or blank check.
        /// </summary>
        public static async Task UpdateGenreAsync(long genreId, string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE tbl_genres SET g_name=@name WHERE g_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", genreId);
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Clears all genre links for one movie and leaves the genres themselves in tbl_genres.
        /// </summary>
        public static async Task DeleteAllGenresFromMovieAsync(long movieId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_movie_genres WHERE m_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", movieId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Deletes every genre row in a single unfiltered statement.
        /// </summary>
        public static async Task DeleteAllGenresAsync()
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_genres", con))
            {
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }
    }
}
