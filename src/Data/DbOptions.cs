/*
 * Builds integrated-security connection strings for the MovieDB catalog on LocalDB.
 * ConnectionString is built once at type load without an attached file. Every data-store method
 * connects with that shared field, so reassigning it redirects all later calls.
 */
using System;
using System.Data.SqlClient;

namespace MovieCollection.Data
{
    public static class DbOptions
    {
        public static string ConnectionString = GetConnectionString();

        public static string GetConnectionString(string attachFileName = null)
        {
            return GetConnectionString(@"(localdb)\MSSQLLocalDB", "MovieDB", attachFileName);
        }

        private static string GetConnectionString(string dataSource, string initialCatalog, string attachFileName)
        {
            if (string.IsNullOrEmpty(dataSource))
                throw new ArgumentException($"'{nameof(dataSource)}' cannot be null or empty.", nameof(dataSource));
            if (string.IsNullOrEmpty(initialCatalog))
                throw new ArgumentException($"'{nameof(initialCatalog)}' cannot be null or empty.", nameof(initialCatalog));

            var builder = new SqlConnectionStringBuilder
            {
                ConnectTimeout = 30,
                DataSource = dataSource,
                IntegratedSecurity = true,
                MultiSubnetFailover = false,
                InitialCatalog = initialCatalog
            };

            // A null or empty file name leaves AttachDBFilename unset; otherwise a value such as
            // C:\Data\MovieDB.mdf is added so the server attaches that file.
            if (!string.IsNullOrEmpty(attachFileName))
                builder.AttachDBFilename = attachFileName;

            return builder.ToString();
        }
    }
}
