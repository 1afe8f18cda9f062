// Stand-in for SQL Server LocalDB's client (System.Data.SqlClient), which these machines lack.
// It takes the place of System.Data's own classes (warning CS0436, expected) and hands each
// command on to SQLite through Mono.Data.Sqlite, after rewriting this program's T-SQL (SqlCommand).
// A connection with AttachDBFilename uses that file as the database; one with only Initial Catalog
// uses the file registered for that catalog when it was created or attached.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : DbConnection
    {
        private static readonly string CatalogsFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SqlServerStandIn", "catalogs.txt");

        private string _connectionString;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        internal SqliteConnection Inner { get; private set; }

        public override string ConnectionString
        {
            get => _connectionString;
            set => _connectionString = value;
        }

        public override string Database => Setting("Initial Catalog") ?? "master";

        public override string DataSource => Setting("Data Source");

        /// <summary>
        /// ServerVersion reports SQLite's version in this stub, not SQL Server's.
        /// </summary>
        public override string ServerVersion => Inner?.ServerVersion;

        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;

        private string Setting(string key)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString ?? string.Empty };
            return builder.TryGetValue(key, out var value) && !string.IsNullOrEmpty(value?.ToString()) ? value.ToString() : null;
        }

        internal string DatabaseFile
        {
            get
            {
                var attached = Setting("AttachDbFilename");
                if (attached != null)
                {
                    RegisterCatalog(Setting("Initial Catalog"), attached);
                    return attached;
                }

                var catalog = Setting("Initial Catalog");
                if (catalog == null || catalog.Equals("master", StringComparison.OrdinalIgnoreCase))
                    return null;

                return ReadCatalogs().TryGetValue(catalog, out var file)
                    ? file
                    : throw new SqlException($"Cannot open database \"{catalog}\" requested by the login. The login failed.");
            }
        }

        private static Dictionary<string, string> ReadCatalogs()
        {
            if (!File.Exists(CatalogsFile))
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            return File.ReadAllLines(CatalogsFile)
                .Select(line => line.Split(new[] { '\t' }, 2))
                .Where(parts => parts.Length == 2)
                .GroupBy(parts => parts[0], StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Last()[1], StringComparer.OrdinalIgnoreCase);
        }

        internal static void RegisterCatalog(string catalog, string file)
        {
            if (string.IsNullOrEmpty(catalog) || (ReadCatalogs().TryGetValue(catalog, out var known) && known == file))
                return;

            Directory.CreateDirectory(Path.GetDirectoryName(CatalogsFile));
            File.AppendAllText(CatalogsFile, catalog + "\t" + file + Environment.NewLine);
        }

        public override void Open()
        {
            var file = DatabaseFile;
            if (file != null && !File.Exists(file))
                throw new SqlException($"Unable to open the physical file \"{file}\".");

            // With no file, each Open gets a new empty in-memory SQLite database that Close
            // discards, while SQL Server opens its lasting master database.
            Inner = new SqliteConnection(file == null ? "Data Source=:memory:" : $"Data Source={file}");
            Inner.Open();
            using (var pragma = Inner.CreateCommand())
            {
                pragma.CommandText = "PRAGMA foreign_keys = ON;";
                pragma.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            Inner?.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName)
        {
            // ChangeDatabase always throws in this stub, while SqlClient switches the open
            // connection to the named database.
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public class SqlException : DbException
    {
        /// <summary>
        /// Unlike SqlClient's sealed SqlException, which has no public constructor, this one can be
        /// built directly and carries only a message, with no error number or Errors collection.
        /// </summary>
        public SqlException(string message) : base(message) { }
    }
}
