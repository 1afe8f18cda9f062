/*
 * Reads and edits the download list in tbl_downloadlist. Listing goes through Dapper, which maps
 * columns onto Models.Download by the column aliases in the SELECT. Add, update and delete use
 * plain SqlCommand calls that block the calling thread. Only the listing and the clear-all method
 * are asynchronous.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;

namespace MovieCollection.Data
{
    public static class DownloadDataStore
    {
        /// <summary>
        /// The aliases Id, Title, FileSize and Link are what let Dapper fill properties of those
        /// names. Rows come back in ascending dl_id order, and an empty table yields an empty list.
        /// </summary>
        public static async Task<List<Models.Download>> GetDownloadsAsync()
        {
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            {
                return (await connection.QueryAsync<Models.Download>("SELECT dl_id Id, dl_title Title, dl_filesize FileSize, dl_link Link FROM tbl_downloadlist ORDER BY dl_id")).AsList();
            }
        }

        /// <summary>
        /// The file size is passed and stored as a string, not a number, so its format is not
        /// checked here.
        /// </summary>
        public static void AddNewDownload(string title, string url, string fileSize)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tbl_downloadlist (dl_title, dl_link, dl_filesize) VALUES (@title, @link, @filesize)", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("title", title);
                cmd.Parameters.AddWithValue("link", url);
                cmd.Parameters.AddWithValue("filesize", fileSize);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// Overwrites title, link and size together for the given id, so all three must be supplied
        /// even when only one of them changes.
        /// </summary>
        public static void UpdateDownload(long downloadId, string title, string url, string fileSize)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE tbl_downloadlist SET dl_title = @title, dl_link = @link, dl_filesize=@filesize WHERE dl_id = @id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", downloadId);
                cmd.Parameters.AddWithValue("title", title);
                cmd.Parameters.AddWithValue("link", url);
                cmd.Parameters.AddWithValue("filesize", fileSize);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        public static void DeleteDownload(long downloadId)
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_downloadlist WHERE dl_id = @id", con))
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", downloadId);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// Empties the whole download list with an unfiltered DELETE.
        /// </summary>
        public static async Task DeleteAllDownloadsAsync()
        {
            using (var con = new SqlConnection(DbOptions.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tbl_downloadlist", con))
            {
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                con.Close();
            }
        }
    }
}
