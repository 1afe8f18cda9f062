/*
 * Brings the database schema up to date with DbUp. It runs the SQL scripts embedded in this
 * assembly and records each applied one in dbo.tbl_versions, so a script runs only once. The
 * single engine built in the constructor serves the upgrade check, the connection test and the
 * upgrade itself.
 */
using System;
using System.Reflection;
using DbUp;
using DbUp.Engine;

namespace MovieCollection.Data
{
    public class DbMigrator
    {
        private readonly UpgradeEngine _upgradeEngine;

        public DbMigrator(string connectionString)
        {
            _upgradeEngine = DeployChanges.To.SqlDatabase(connectionString)
                .JournalToSqlTable("dbo", "tbl_versions")
                .WithScriptsEmbeddedInAssembly(Assembly.GetExecutingAssembly(),
                    s => s.StartsWith("MovieCollection.Data.Scripts.Migrations."))
                .LogToAutodetectedLog()
                .Build();
        }

        public bool IsUpgradeRequired => this._upgradeEngine.IsUpgradeRequired();

        public bool CanConnect()
        {
            return this._upgradeEngine.TryConnect(out string _);
        }

        public bool MigrateToLatestVersion()
        {
            DatabaseUpgradeResult result = this._upgradeEngine.PerformUpgrade();

            if (!result.Successful)
            {
                // A failed upgrade becomes an exception carrying DbUp's error message, so this
                // method either returns true or throws.
                throw new Exception(result.Error.Message);
            }

            return true;
        }
    }
}
