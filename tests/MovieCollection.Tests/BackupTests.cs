using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using MovieCollection.Data;
using MovieCollection.Services;
using Xunit;

namespace MovieCollection.Tests
{
    /// <summary>The automatic backup of -autobackup, and restoring it as the backup screen does.</summary>
    public class BackupTests
    {
        public BackupTests()
        {
            // The backup and restore both act on the shared test database.
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task AutoBackupIsRestoredToTheEarlierState()
        {
            var directory = Path.Combine(Program.MainDataPath, "AutoBackups");
            Directory.CreateDirectory(directory);
            Program.UserSettings.Current.Application.BackupDirectory = directory;

            // AutoBackup is private and static, so it is called by reflection. Assert.Single needs
            // the folder to hold no earlier .mcbackup file.
            typeof(Program).GetMethod("AutoBackup", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var backup = Assert.Single(Directory.GetFiles(directory, "*.mcbackup"));
            var count = await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString);

            // A movie added after the backup must be gone once the backup is restored, and the
            // count must be back to its earlier value.
            await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "After Backup", Year = "2024" });
            BackupService.Restore(backup);

            Assert.Equal(count, await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString));
            Assert.Null(await MovieDataStore.GetMovieIdByNameAsync("After Backup", "2024"));
        }
    }
}
