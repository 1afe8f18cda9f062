/*
 * Static helpers run parameterized SQL against tbl_collection and tbl_collection_movies through
 * ADO.NET. Each method opens its own SqlConnection from DbOptions.ConnectionString and disposes it
 * when the using block ends. No state is shared between calls and nothing runs inside a
 * transaction, so multi-step methods such as GetOrAddNewCollectionAsync make separate round trips.
 * Collections are looked up, created, renamed and deleted by c_name or c_id, while the link
 * deletes act on tbl_collection_movies by c_id.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;

namespace MovieCollection.Data
{
    public static class CollectionDataStore
    {
        /// <summary>
        /// Counts rows whose c_name equals the given name. SQL COUNT comes back as an int, which is
        /// why the scalar is unboxed with (int), and any count above zero, duplicates included,
        /// yields true.
        /// </summary>
        public static async Task<bool> IsCollectionExistsAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("SELECT COUNT(c_id) FROM tbl_collection WHERE c_name = @name", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                var count = await cmd.ExecuteScalarAsync();
                con.Close();

                return (int)count != 0;
            }
        }

        /// <summary>
        /// Returns the c_id of the first row matching the name, or inserts a new row and returns
        /// its id when none matches. The lookup connection is closed before AddNewCollectionAsync
        /// opens its own, so the select and the insert are two separate statements.
        /// </summary>
        public static async Task<long> GetOrAddNewCollectionAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("SELECT TOP 1 c_id FROM tbl_collection WHERE c_name = @name", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("name", name);

                await con.OpenAsync();
                var id = await cmd.ExecuteScalarAsync();
                con.Close();

                // ExecuteScalar yields null when the SELECT returns no row and DBNull.Value when
                // the column itself is NULL, and either one means there is no usable id.
                if (id == null || id == DBNull.Value)
                {
                    return await AddNewCollectionAsync(name);
                }

                // The unbox to long only succeeds if c_id comes back as a bigint, and any other
                // numeric type throws InvalidCastException.
                return (long)id;
            }
        }

        /// <summary>
        /// Inserts the name and reads back, in the same batch, the identity generated in that
        /// scope. SCOPE_IDENTITY returns a numeric value, so the CAST to bigint is what lets the
        /// result be unboxed to long below.
        /// </summary>
        public static async Task<long> AddNewCollectionAsync(string name)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_collection (c_name) VALUES (@name); SELECT CAST(SCOPE_IDENTITY() as bigint);", con))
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
        /// Removes the collection row only. This statement does not touch rows in
        /// tbl_collection_movies for the same c_id, and DeleteAllMoviesFromCollectionAsync handles
        /// those separately.
        /// </summary>
        public static async Task DeleteCollectionAsync(long collectionId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_collection WHERE c_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", collectionId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Rejects null, empty or whitespace-only names before any connection is opened, then
        /// stores the trimmed name, so '  Classics ' is saved as 'Classics'. An id that matches no
        /// row updates nothing and raises no error.
        /// </summary>
        public static async Task UpdateCollectionAsync(long collectionId, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException($"'{nameof(name)}' cannot be null or whitespace.", nameof(name));

            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE tbl_collection SET c_name=@name WHERE c_id=@id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", collectionId);
                cmd.Parameters.AddWithValue("name", name.Trim());

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Removes the single link between one collection and one movie. Both ids must match, and a
        /// pair that is not present is a no-op.
        /// </summary>
        public static async Task DeleteMovieFromCollectionAsync(long collectionId, long movieId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_collection_movies WHERE c_id = @c_id AND m_id = @m_id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("c_id", collectionId);
                cmd.Parameters.AddWithValue("m_id", movieId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }

        /// <summary>
        /// Removes every movie link for the collection while leaving the collection row itself in
        /// place.
        /// </summary>
        public static async Task DeleteAllMoviesFromCollectionAsync(long collectionId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_collection_movies WHERE c_id = @c_id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("c_id", collectionId);

                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }


        /// <summary>
        /// Deletes every row in tbl_collection with no WHERE clause, and because it takes no
        /// parameters the Parameters.Clear step used elsewhere is absent.
        /// </summary>
        public static async Task DeleteAllCollectionsAsync()
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_collection", con))
            {
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }
    }
}
