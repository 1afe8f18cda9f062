/*
 * Runs server-level tasks against SQL Server LocalDB. It creates the MovieDB database through
 * master, reads the server version, and reads or changes a server configuration value over
 * DbOptions.ConnectionString. Each method opens its own connection, so the read and set methods
 * need MovieDB to exist already.
 */
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;

namespace MovieCollection.Data
{
    public static class DbOperations
    {
        /// <summary>Creates a new empty database in the given data and log files.</summary>
        public static void CreateDatabase(string databaseFile, string logFile)
        {
            // Connects to master because the target database does not exist yet when this runs.
            var master = new SqlConnectionStringBuilder
            {
                DataSource = @"(localdb)\MSSQLLocalDB",
                InitialCatalog = "master",
                IntegratedSecurity = true
            };
            // Single quotes in the paths are doubled so they stay inside the N'...' literals; for
            // example, C:\Movie's\a.mdf becomes C:\Movie''s\a.mdf.
            var query = $"CREATE DATABASE [MovieDB] ON (NAME = N'MovieDB', FILENAME = N'{databaseFile.Replace("'", "''")}') LOG ON (NAME = N'MovieDB_log', FILENAME = N'{logFile.Replace("'", "''")}')";

            // Creates the data file's folder first so the server has a directory to write the
            // database file into.
            Directory.CreateDirectory(Path.GetDirectoryName(databaseFile));
            using (var connection = new SqlConnection(master.ToString()))
            using (var command = new SqlCommand(query, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        public static async Task<string> GetServerVersionAsync()
        {
            string version = null;
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("SELECT SERVERPROPERTY('ProductVersion') as ProductVersion", connection))
            {
                await connection.OpenAsync();
                using (var sdr = await command.ExecuteReaderAsync())
                {
                    // With no row, version stays null and null is returned.
                    if (sdr.HasRows)
                    {
                        await sdr.ReadAsync();
                        version = sdr.GetString(0);
                    }

                    sdr.Close();
                    connection.Close();
                    return version;
                }
            }
        }

        public static async Task<int?> GetServerAutoShutdownAsync()
        {
            int? value = null;
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand("SELECT value, value_in_use FROM sys.Configurations WHERE configuration_id = 1573;", connection))
            {
                await connection.OpenAsync();
                using (var sdr = await command.ExecuteReaderAsync())
                {
                    if (sdr.HasRows)
                    {
                        await sdr.ReadAsync();
                        // Reads column 0, the configured value, not value_in_use; when no
                        // configuration row matches, the result stays null.
                        value = sdr.GetInt32(0);
                    }

                    sdr.Close();
                    connection.Close();
                    return value;
                }
            }
        }

        public static async Task SetServerAutoShutdownAsync(decimal value)
        {
            // Advanced options are switched on first because sp_configure accepts an advanced
            // setting only once they are shown; each RECONFIGURE applies its change before the
            // next step runs.
            var query = "EXEC sp_configure 'show advanced options', 1; RECONFIGURE; EXEC sp_configure 'user instance timeout', @value; RECONFIGURE;";
            using (var connection = new SqlConnection(DbOptions.ConnectionString))
            using (var command = new SqlCommand(query, connection))
            {
                command.Parameters.AddWithValue("value", value);
                await connection.OpenAsync();
                await command.ExecuteNonQueryAsync();
                connection.Close();
            }
        }
    }
}
