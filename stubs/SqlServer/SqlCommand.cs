// Stand-in for SQL Server's SqlCommand (see SqlConnection.cs): rewrites the T-SQL this program
// sends into SQLite's and runs it on the connection's SQLite database.
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlCommand : DbCommand
    {
        private const string ConfigurationsTable =
            "CREATE TABLE IF NOT EXISTS sys_configurations (configuration_id INT PRIMARY KEY, value INT, value_in_use INT); " +
            "INSERT OR IGNORE INTO sys_configurations VALUES (1573, 60, 60);";

        private readonly SqliteCommand _inner = new SqliteCommand();

        public SqlCommand() { }

        public SqlCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCommand(string commandText, SqlConnection connection) : this(commandText)
        {
            Connection = connection;
        }

        public override string CommandText { get; set; }

        /// <summary>
        /// CommandTimeout is stored but never applied here and starts at 0, unlike SqlClient, where
        /// it defaults to 30 seconds and stops commands that run longer.
        /// </summary>
        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (SqlConnection)value;
        }

        /// <summary>
        /// Parameters is SQLite's collection in this stub, not a SqlParameterCollection, so the
        /// parameters it holds are SqliteParameter objects.
        /// </summary>
        public new SqliteParameterCollection Parameters => _inner.Parameters;

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => _inner.Transaction;
            set => _inner.Transaction = (SqliteTransaction)value;
        }

        public override void Cancel() => _inner.Cancel();

        /// <summary>
        /// Prepare does nothing in this stub, while SqlClient's prepares the command on the server.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        public override int ExecuteNonQuery()
        {
            // A CREATE DATABASE handled here gives 1, while SqlClient gives -1 for every statement
            // other than UPDATE, INSERT and DELETE.
            return Prepared() ? _inner.ExecuteNonQuery() : 1;
        }

        public override object ExecuteScalar()
        {
            if (!Prepared())
                return null;

            var value = _inner.ExecuteScalar();
            // SQL Server's COUNT answers an int; SQLite's a long.
            if (value is long number && Regex.IsMatch(CommandText, @"^\W*SELECT\s+COUNT\s*\(", RegexOptions.IgnoreCase))
                return (int)number;
            return value;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Prepared();
            return _inner.ExecuteReader(behavior);
        }

        /// <summary>Rewrites the command for SQLite; false when it was a server command handled here.</summary>
        private bool Prepared()
        {
            if (Connection?.Inner == null)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");

            var createDatabase = Regex.Match(CommandText, @"^\s*CREATE\s+DATABASE\s+\[?(\w+)\]?\s+ON\b.*?FILENAME\s*=\s*N?'((?:[^']|'')+)'.*?LOG\s+ON\b.*?FILENAME\s*=\s*N?'((?:[^']|'')+)'",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (createDatabase.Success)
            {
                // A quote inside a T-SQL string is written twice.
                CreateDatabase(createDatabase.Groups[1].Value, createDatabase.Groups[2].Value.Replace("''", "'"), createDatabase.Groups[3].Value.Replace("''", "'"));
                return false;
            }

            foreach (SqliteParameter parameter in _inner.Parameters)
            {
                if (!parameter.ParameterName.StartsWith("@"))
                    parameter.ParameterName = "@" + parameter.ParameterName;
                if (parameter.Value is decimal number)
                    parameter.Value = (double)number;
            }

            var text = Rewrite(CommandText);
            if (text.Contains("sys_configurations"))
            {
                using (var setup = new SqliteCommand(ConfigurationsTable, Connection.Inner))
                    setup.ExecuteNonQuery();
            }

            _inner.Connection = Connection.Inner;
            _inner.CommandText = text;
            return true;
        }

        private static void CreateDatabase(string catalog, string dataFile, string logFile)
        {
            if (File.Exists(dataFile))
                throw new SqlException($"Cannot create file '{dataFile}' because it already exists.");

            Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
            SqliteConnection.CreateFile(dataFile);
            File.WriteAllBytes(logFile, new byte[0]);
            SqlConnection.RegisterCatalog(catalog, dataFile);
        }

        internal static string Rewrite(string sql)
        {
            var text = sql.Trim();

            // A whole command in parentheses.
            if (text.StartsWith("(") && text.EndsWith(")") && ClosingParenthesis(text, 1) == text.Length - 1)
                text = text.Substring(1, text.Length - 2);

            // Only IDENTITY(1,1) on an INT or BIGINT primary key becomes SQLite's autoincrement
            // key, and any other seed or step stays as written.
            text = Regex.Replace(text, @"\b(BIGINT|INT)\s+(NOT\s+NULL\s+)?IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s*(NOT\s+NULL\s+)?PRIMARY\s+KEY(\s+CLUSTERED)?",
                "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bCOLLATE\s+Persian_100_CI_AI\b", "COLLATE NOCASE", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bNVARCHAR\s*\(\s*MAX\s*\)", "NVARCHAR", RegexOptions.IgnoreCase);
            // Only CONCAT with exactly two arguments that hold no parentheses or commas becomes
            // ||, while SQL Server's CONCAT takes from two up to many arguments.
            text = Regex.Replace(text, @"\bCONCAT\s*\(([^(),]+),([^(),]+)\)", "($1 ||$2)", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"(\[dbo\]|\bdbo)\.", string.Empty, RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bSERVERPROPERTY\s*\(\s*'ProductVersion'\s*\)", "sqlite_version()", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bsys\.configurations\b", "sys_configurations", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bEXEC\s+sp_configure\s+'show advanced options'\s*,\s*1\s*;|\bRECONFIGURE\s*;", string.Empty, RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\bEXEC\s+sp_configure\s+'user instance timeout'\s*,\s*(@\w+)",
                "UPDATE sys_configurations SET value = $1, value_in_use = $1 WHERE configuration_id = 1573", RegexOptions.IgnoreCase);

            return RewriteTop(text);
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of that SELECT.</summary>
        private static string RewriteTop(string text)
        {
            // Only TOP with a literal number becomes LIMIT here, and TOP with a variable stays as
            // written.
            var top = new Regex(@"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s+", RegexOptions.IgnoreCase);
            Match match;
            while ((match = top.Match(text)).Success)
            {
                var builder = new StringBuilder(text);
                var end = ClosingParenthesis(text, match.Index + match.Length);
                builder.Insert(end, " LIMIT " + match.Groups[1].Value);
                builder.Remove(match.Index, match.Length).Insert(match.Index, "SELECT ");
                text = builder.ToString();
            }
            return text;
        }

        /// <summary>The index of the parenthesis that closes the level at <paramref name="start"/>, or of the statement's end.</summary>
        private static int ClosingParenthesis(string text, int start)
        {
            var depth = 0;
            var quoted = false;
            for (var i = start; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')' && depth-- == 0)
                    return i;
                else if (c == ';' && depth == 0)
                    return i;
            }
            return text.Length;
        }
    }
}
