// Stand-in for dbup-sqlserver (not served here): SqlDatabase(...) and JournalToSqlTable(...)
// for dbup-core, running the scripts through the SQL Server stand-in (SqlConnection.cs), and
// LogToAutodetectedLog, which dbup-core 6 no longer has: it logs to the program's Serilog log.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DbUp.Builder;
using DbUp.Engine;
using DbUp.Engine.Output;
using DbUp.Engine.Transactions;
using DbUp.Support;

namespace DbUp
{
    public static class SqlServerExtensions
    {
        public static UpgradeEngineBuilder SqlDatabase(this SupportedDatabases supported, string connectionString)
        {
            var builder = new UpgradeEngineBuilder();
            builder.Configure(c => c.ConnectionManager = new SqlConnectionManager(connectionString));
            builder.Configure(c => c.ScriptExecutor = new SqlScriptExecutor(() => c.ConnectionManager, () => c.Log,
                () => c.VariablesEnabled, c.ScriptPreprocessors, () => c.Journal));
            return builder.JournalToSqlTable("dbo", "SchemaVersions");
        }

        public static UpgradeEngineBuilder LogToAutodetectedLog(this UpgradeEngineBuilder builder)
        {
            return builder.LogTo(new SerilogUpgradeLog());
        }

        public static UpgradeEngineBuilder JournalToSqlTable(this UpgradeEngineBuilder builder, string schema, string table)
        {
            builder.Configure(c => c.Journal = new SqlTableJournal(() => c.ConnectionManager, () => c.Log, schema, table));
            return builder;
        }
    }

    internal class SerilogUpgradeLog : IUpgradeLog
    {
        public void LogTrace(string format, params object[] args) => Serilog.Log.Verbose(format, args);

        public void LogDebug(string format, params object[] args) => Serilog.Log.Debug(format, args);

        public void LogInformation(string format, params object[] args) => Serilog.Log.Information(format, args);

        public void LogWarning(string format, params object[] args) => Serilog.Log.Warning(format, args);

        public void LogError(string format, params object[] args) => Serilog.Log.Error(format, args);

        public void LogError(Exception ex, string format, params object[] args) => Serilog.Log.Error(ex, format, args);
    }

    internal class SqlObjectNameParser : SqlObjectParser
    {
        public SqlObjectNameParser() : base("[", "]") { }
    }

    internal class SqlConnectionManager : DatabaseConnectionManager
    {
        public SqlConnectionManager(string connectionString)
            : base(log => new SqlConnection(connectionString)) { }

        public override IEnumerable<string> SplitScriptIntoCommands(string scriptContents)
        {
            return new SqlCommandSplitter().SplitScriptIntoCommands(scriptContents);
        }
    }

    internal class SqlScriptExecutor : ScriptExecutor
    {
        public SqlScriptExecutor(Func<IConnectionManager> connectionManager, Func<IUpgradeLog> log, Func<bool> variablesEnabled,
            IEnumerable<IScriptPreprocessor> preprocessors, Func<IJournal> journal)
            : base(connectionManager, new SqlObjectNameParser(), log, null, variablesEnabled, preprocessors, journal) { }

        /// <summary>
        /// No schema is checked or created in this stub, while dbup-sqlserver's executor creates
        /// the journal's schema when it is missing.
        /// </summary>
        protected override string GetVerifySchemaSql(string schema) => string.Empty;

        protected override void ExecuteCommandsWithinExceptionHandler(int index, SqlScript script, Action executeCallback)
        {
            try
            {
                executeCallback();
            }
            catch (SqlException ex)
            {
                // Only the block number and message are logged here, while dbup-sqlserver also
                // logs the SqlException's line number, procedure and error number.
                Log().LogError("Script block number: {0}; Message: {1}", index, ex.Message);
                throw;
            }
        }
    }

    internal class SqlTableJournal : TableJournal
    {
        public SqlTableJournal(Func<IConnectionManager> connectionManager, Func<IUpgradeLog> log, string schema, string table)
            : base(connectionManager, log, new SqlObjectNameParser(), schema, table) { }

        protected override string DoesTableExistSql() =>
            $"SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = '{UnquotedSchemaTableName}'";

        protected override string CreateSchemaTableSql(string quotedPrimaryKeyName) =>
            $"CREATE TABLE {FqSchemaTableName} (Id INT IDENTITY(1,1) PRIMARY KEY, ScriptName NVARCHAR(255) NOT NULL, Applied DATETIME NOT NULL)";

        protected override string GetInsertJournalEntrySql(string scriptName, string applied) =>
            $"INSERT INTO {FqSchemaTableName} (ScriptName, Applied) VALUES ({scriptName}, {applied})";

        protected override string GetJournalEntriesSql() =>
            $"SELECT ScriptName FROM {FqSchemaTableName} ORDER BY ScriptName";
    }
}
