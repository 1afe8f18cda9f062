/*
 * Keeps directors in tbl_directors and their links to movies in tbl_movie_directors, opening a
 * fresh SqlConnection for each statement. The main path is AddDirectorsToMovieAsync. It filters a
 * list of names, resolves each one to an id through GetOrAddNewDirectorAsync (lookup by name,
 * insert if absent), then inserts one link row per director. DeleteDirectorAsync refuses to remove
 * a director that still has links, so links must be cleared first, for example with
 * DeleteAllDirectorsFromMovieAsync on each movie.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.Data
{
    public static class DirectorDataStore
    {
        /// <summary>
        /// Inserts a director and returns the identity from the same batch, cast to bigint so it
        /// unboxes to long.
        /// </summary>
        public static async Task<long> AddNewDirectorAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_directors (d_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() as bigint);", con))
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
        /// Returns null rather than throwing when no director has exactly this name, and
        /// GetOrAddNewDirectorAsync uses that null as its signal to insert.
        /// </summary>
        public static async Task<long?> GetDirectorIdByNameAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("SELECT TOP 1 d_id FROM tbl_directors WHERE d_name = @name", con))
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
        /// Inserts one link row. Calling it twice for the same pair issues two inserts, so nothing
        /// here removes duplicates.
        /// </summary>
        public static async Task AddDirectorToMovieAsync(long movieId, long directorId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_movie_directors (m_id, d_id) VALUES (@movieId, @directorId)", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("movieId", movieId);
                cmd.Parameters.AddWithValue("directorId", directorId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Distinct uses ordinal, case-sensitive string equality, so 'Nolan' listed twice gets one
        /// pass while 'Nolan' and 'nolan' stay separate. Placeholders are skipped: blank or
        /// whitespace names, a lone '-', and 'N/A' in any casing. For example, ['Nolan', 'Nolan',
        /// 'n/a', ' '] links one director. Each name makes its own round trips with no transaction,
        /// so an exception partway through leaves the earlier links in place.
        /// </summary>
        public static async Task AddDirectorsToMovieAsync(long movieId, IList<string> directors)
        {
            foreach (var director in directors.Distinct())
            {
                if (string.IsNullOrWhiteSpace(director) || director == "-" || director.Equals("N/A", StringComparison.InvariantCultureIgnoreCase))
                    continue;

                var directorId = await GetOrAddNewDirectorAsync(director);

                await AddDirectorToMovieAsync(movieId, directorId);
            }
        }

        /// <summary>
        /// The lookup and the insert run on separate connections, and the returned id belongs
        /// either to an existing row or to the row just created.
        /// </summary>
        public static async Task<long> GetOrAddNewDirectorAsync(string name)
        {
            var id = await GetDirectorIdByNameAsync(name);

            if (id == null)
            {
                id = await AddNewDirectorAsync(name);
            }

            return id.Value;
        }

        public static async Task DeleteDirectorAsync(long directorId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandText = "SELECT Count(m_id) FROM tbl_movie_directors WHERE d_id = @id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", directorId);

                await con.OpenAsync();
                var count = await cmd.ExecuteScalarAsync();

                if ((int)count != 0)
                    throw new Exception("برای این کارگردان فیلم ثبت شده است. حذف امکان پذیر نیست.\u200F");

                cmd.Connection = con;
                cmd.CommandText = "DELETE FROM tbl_directors WHERE d_id = @id";
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Renames a director by id, storing the name as given with no blank check and no trimming.
        /// </summary>
        public static async Task UpdateDirectorAsync(long directorId, string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE tbl_directors SET d_name=@name WHERE d_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", directorId);
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Removes every director link for one movie but keeps the director rows, which stay
        /// available for reuse.
        /// </summary>
        public static async Task DeleteAllDirectorsFromMovieAsync(long movieId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_movie_directors WHERE m_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", movieId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Deletes every row in tbl_directors in one unfiltered statement.
        /// </summary>
        public static async Task DeleteAllDirectorsAsync()
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_directors", con))
            {
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }
    }
}
