using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.Data
{
    public static class ActorDataStore
    {
        public static async Task<long> AddNewActorAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_actors (a_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() as bigint);", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                var x = await cmd.ExecuteScalarAsync();
                con.Close();

                return (long)x;
            }
        }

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
                foreach (var actor in actors.Distinct())
                {
                    if (string.IsNullOrWhiteSpace(actor) || actor == "-" || actor.Equals("N/A", StringComparison.InvariantCultureIgnoreCase))
                        continue;

                    var actorId = await GetActorIdByNameAsync(actor) ?? await AddNewActorAsync(actor);

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("movieId", movieId);
                    cmd.Parameters.AddWithValue("actorId", actorId);
                    await cmd.ExecuteNonQueryAsync();
                }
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
