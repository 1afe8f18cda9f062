using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using MovieCollection.Data;
using System.Windows.Forms;
using MovieCollection.Forms;
using MovieCollection.Services;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The options' automatic backup, series notification and ratings update windows.</summary>
    public class BackupScheduleTests
    {
        public BackupScheduleTests()
        {
            // Every window here works against the shared test database.
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task RatingsUpdateChangesStoredScores()
        {
            var movieId = MovieDataStore.GetMovieIdByImdbId("tt1375666")
                          ?? await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Inception", Year = "2010", ImdbId = "tt1375666" });
            // Scores are cleared first, so the values asserted at the end can only come from the
            // first update run.
            await MovieDataStore.SetMovieRatingsAsync(movieId, null, null, null);

            UpdateRatingsForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new UpdateRatingsForm();
                form.Show();
                TestEnvironment.Click(form, "btn_start");
            });
            // The start button is enabled again only when a run has ended.
            await WaitUntilAsync(() => Get<Button>(form, "btn_start").Enabled);
            TestEnvironment.OnUiThread(form.Close);

            // Requests that time out leave the update to go on to its end.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The listener takes connections but never
            // answers, so each request waits out the 200 ms timeout.
            silent.Start();
            TestEnvironment.UseServices($"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}");
            try
            {
                TestEnvironment.OnUiThread(() =>
                {
                    form = new UpdateRatingsForm();
                    form.Show();
                    // Swapped in after Show and before the click, so this run uses the
                    // short-timeout client.
                    TestEnvironment.SetField(form, "_cacheService", new CacheService(new HttpClient { Timeout = TimeSpan.FromMilliseconds(200) }));
                    TestEnvironment.Click(form, "btn_start");
                });
                await WaitUntilAsync(() => Get<Button>(form, "btn_start").Enabled);
            }
            finally
            {
                // Reset in finally, so later tests never send requests to the silent listener.
                TestEnvironment.UseServices(null);
                silent.Stop();
            }
            var status = string.Empty;
            TestEnvironment.OnUiThread(() => status = Get<Label>(form, "lbl_status").Text);
            TestEnvironment.OnUiThread(form.Close);
            // The failed run reports that zero movies were updated.
            Assert.StartsWith("امتیاز 0 فیلم", status);

            var movie = await MovieDataStore.GetMovieByIdAsync(movieId);
            // The scores from the first run are still there after the failed second run.
            Assert.Equal(8.8m, movie.ImdbScore);
            Assert.Equal(74, movie.MetaScore);
            Assert.Equal(87, movie.RottenScore);
        }

        [Fact]
        public void CreatesAndDeletesTheBackupTask()
        {
            var directory = Path.Combine(Program.MainDataPath, "Backups");
            Directory.CreateDirectory(directory);
            bool created = false, deleted = true;

            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new BackupScheduleForm())
                {
                    form.Show();
                    Get<TextBox>(form, "txt_directory").Text = directory;
                    TestEnvironment.Click(form, "btn_create");
                    // Checked inside the same UI callback between the clicks, so each click's
                    // effect is read before the next one.
                    created = SchedulerService.IsTaskExists(SchedulerService.BackupTaskName);
                    TestEnvironment.Click(form, "btn_delete");
                    deleted = !SchedulerService.IsTaskExists(SchedulerService.BackupTaskName);
                }
            });

            Assert.True(created);
            Assert.True(deleted);
            // The chosen directory is also saved to the user settings.
            Assert.Equal(directory, Program.UserSettings.Current.Application.BackupDirectory);
        }

        [Fact]
        public void CreatesAndDeletesTheNotifyTask()
        {
            bool created = false, deleted = true;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new ScheduleForm())
                {
                    form.Show();
                    TestEnvironment.Click(form, "btn_create");
                    created = SchedulerService.IsTaskExists(SchedulerService.NotifyTaskName);
                    TestEnvironment.Click(form, "btn_delete");
                    deleted = !SchedulerService.IsTaskExists(SchedulerService.NotifyTaskName);
                }
            });

            Assert.True(created);
            Assert.True(deleted);
        }
    }
}
