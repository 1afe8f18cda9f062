/*
 * Reads and writes actors in tbl_actors and their links to movies in tbl_movie_actors on SQL
 * Server. Each method opens its own connection from DbOptions.ConnectionString and passes values
 * as command parameters. AddActorsToMovieAsync uses the lookup and insert methods to find or
 * create each actor by name before linking it. DeleteActorAsync refuses to remove an actor that
 * any movie still links to.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.Data
{
    public static class ActorDataStore
    {
        /// <summary>
        /// The insert and SCOPE_IDENTITY run in one batch, so the new row's id comes back from the
        /// same scope as a bigint, which ExecuteScalar returns boxed for the cast to long.
        /// </summary>
        public static async Task<long> AddNewActorAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_actors (a_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() as bigint);", con))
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
        /// Returns the first matching actor's id, or null when no row matches, since ExecuteScalar
        /// yields null for an empty result.
        /// </summary>
        public static async Task<long?> GetActorIdByNameAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("SELECT TOP 1 a_id FROM tbl_actors WHERE a_name = @name", con))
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

        public static async Task AddActorsToMovieAsync(long movieId, IList<string> actors)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_movie_actors (m_id, a_id) VALUES (@movieId, @actorId)", con))
            {
                await con.OpenAsync();
                // Distinct uses the default case-sensitive string comparison, so "Tom" and "tom"
                // both pass; for example, ["A", "A", "-", "n/a", "B"] links only A and B.
                foreach (var actor in actors.Distinct())
                {
                    if (string.IsNullOrWhiteSpace(actor) || actor == "-" || actor.Equals("N/A", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    // AddNewActorAsync runs only when the lookup returns null, and both open their
                    // own connections while this one stays open.
                    var actorId = await GetActorIdByNameAsync(actor) ?? await AddNewActorAsync(actor);

                    // The same command is reused for every actor, so the previous parameters are
                    // cleared before the next pair is bound.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("movieId", movieId);
                    cmd.Parameters.AddWithValue("actorId", actorId);
                    await cmd.ExecuteNonQueryAsync();
                }
                con.Close();
            }
        }

        public static async Task UpdateActorAsync(long actorId, string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE tbl_actors SET a_name=@name WHERE a_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", actorId);
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        public static async Task DeleteActorAsync(long actorId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = con;
                // The count query and the delete share this command and its @id parameter; only
                // the text changes between them.
                cmd.CommandText = "SELECT Count(m_id) FROM tbl_movie_actors WHERE a_id = @id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", actorId);

                await con.OpenAsync();
                var count = await cmd.ExecuteScalarAsync();

                // COUNT returns an int, so any linked movie stops the delete with an exception
                // before any row is removed.
                if ((int)count != 0)
                    throw new Exception("برای این بازیگر فیلم ثبت شده است. حذف امکان پذیر نیست.\u200F");

                cmd.CommandText = "DELETE FROM tbl_actors WHERE a_id = @id";
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        public static async Task DeleteAllActorsAsync()
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_actors", con))
            {
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }
    }
}
