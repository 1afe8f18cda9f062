/*
 * Checks start-up. The database made through the first-run screen is expected to have its schema
 * and need no upgrade, and the loading screen reports the stored movie count. A freshly created,
 * unmigrated database is brought up to date by the upgrade window, and the latest release from the
 * local server yields each update status.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Threading.Tasks;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Providers;
using Xunit;

namespace MovieCollection.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task FirstRunScreenCreatesDatabaseWithSchema()
        {
            Assert.True(DatabaseProvider.DatabaseFileExist());
            Assert.False(DatabaseProvider.DatabaseFilesCorrupted());
            Assert.False(new DbMigrator(Program.ConnectionString).IsUpgradeRequired);

            var movieCount = -1;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new LoadingForm())
                {
                    // ShowDialog returns only once the loading form has closed itself, so
                    // MovieCount is read after its work is done.
                    form.ShowDialog();
                    movieCount = form.MovieCount;
                }
            });
            Assert.Equal(await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString), movieCount);

            // The program's own SqlConnection (the stand-in), not System.Data's.
            var connectionType = typeof(Program).Assembly.GetType("System.Data.SqlClient.SqlConnection");
            // Activator passes the connection string to the type's constructor; the cast to
            // DbConnection lets the common data classes drive it.
            using (var connection = (DbConnection)Activator.CreateInstance(connectionType, DbOptions.ConnectionString))
            {
                connection.Open();
                foreach (var table in new[] { "tbl_movies", "tbl_files", "tbl_folders", "tbl_actors", "tbl_movie_actors", "tbl_directors",
                             "tbl_movie_directors", "tbl_genres", "tbl_movie_genres", "tbl_collection", "tbl_collection_movies",
                             "tbl_downloadlist", "vw_file", "vw_genres", "vw_directors", "tbl_versions" })
                {
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"SELECT COUNT(*) FROM {table}";
                        // COUNT(*) yields an int in T-SQL, so each of the sixteen names must exist
                        // and answer with an int; a missing one makes ExecuteScalar throw.
                        Assert.IsType<int>(command.ExecuteScalar());
                    }
                }
            }
        }

        [Fact]
        public void UpgradeFormMigratesPendingDatabase()
        {
            var folder = Path.Combine(Program.MainDataPath, "Old");
            DbOperations.CreateDatabase(Path.Combine(folder, "Old.mdf"), Path.Combine(folder, "Old_log.ldf"));
            var migrator = new DbMigrator(DbOptions.GetConnectionString(Path.Combine(folder, "Old.mdf")));
            // A database that has just been created and not yet migrated is expected to need an
            // upgrade.
            Assert.True(migrator.IsUpgradeRequired);

            // Cancel is the starting value, so OK can only come from the window itself.
            var status = FormCloseStatus.Cancel;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new UpgradeForm(migrator))
                {
                    form.ShowDialog();
                    status = form.FormCloseStatus;
                }
            });
            Assert.Equal(FormCloseStatus.OK, status);
            // The same migrator, read again, reports nothing pending.
            Assert.False(migrator.IsUpgradeRequired);
        }

        [Fact]
        public async Task LatestReleaseGivesUpdateStatus()
        {
            var release = await Program.AppService.GetLatestVersionAsync();

            Assert.Equal(UpdateStatus.NoUpdate, release.GetUpdateStatus());
            Assert.Equal(UpdateStatus.Available, release.GetUpdateStatus(new System.Version(0, 9)));
            Assert.Equal(UpdateStatus.Beta, release.GetUpdateStatus(new System.Version(1, 0, 0, 1)));
        }
    }
}
