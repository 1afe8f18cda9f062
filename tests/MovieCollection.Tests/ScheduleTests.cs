/*
 * Checks the TV schedule window two ways. Shown normally, its grid is expected to fill with the
 * day's episodes from the local server. Built with isSilent on a thread of its own, it raises a
 * notice naming the episodes of a series marked for the schedule; the notice is found among the
 * open forms, read, closed, and the schedule flag is cleared again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.MovieLibrary.Models;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The TV schedule: its window for a day, and the silent notice of -tvschedule.</summary>
    public class ScheduleTests
    {
        public ScheduleTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task ScheduleWindowListsTheDaysEpisodes()
        {
            ScheduleListForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new ScheduleListForm();
                form.Show();
            });
            // The grid fills after the window is shown, so the test polls until its data source is
            // a non-empty array of schedule rows.
            await WaitUntilAsync(() => Get<DataGridView>(form, "dataGridView1").DataSource is ScheduleViewModel[] items && items.Length > 0);
            string[] shows = null;
            TestEnvironment.OnUiThread(() => shows = ((ScheduleViewModel[])Get<DataGridView>(form, "dataGridView1").DataSource).Select(x => x.ShowName).ToArray());
            TestEnvironment.OnUiThread(form.Close);

            Assert.Contains("Breaking Bad", shows);
            Assert.DoesNotContain("Evening News", shows);
        }

        [Fact]
        public async Task SilentScheduleNoticesTheEpisodesOfScheduledSeries()
        {
            // The series is reused by its IMDb id when an earlier test already stored it, and
            // added otherwise.
            var seriesId = MovieDataStore.GetMovieIdByImdbId("tt0903747")
                           ?? await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Breaking Bad", Year = "2008", IsSeries = true, ImdbId = "tt0903747" });
            await MovieDataStore.SetMovieScheduleAsync(seriesId, true);

            // The test expects this constructor to wait on its notice, so it runs on a separate
            // STA thread, leaving the forms' thread free for the polling below; Join then confirms
            // the constructor returned once the notice was closed.
            var silent = new Thread(() => new ScheduleListForm(isSilent: true).Dispose());
            silent.SetApartmentState(ApartmentState.STA);
            silent.Start();

            Form notice = null;
            await WaitUntilAsync(() => (notice = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm")) != null);
            var text = string.Join(" ", notice.Controls.Cast<Control>().Select(x => x.Text)) + " " +
                       notice.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(notice);
            // The notice belongs to the silent thread, so its Close is posted there rather than
            // run from here.
            notice.BeginInvoke((Action)notice.Close);
            Assert.True(silent.Join(TimeSpan.FromSeconds(10)));
            await MovieDataStore.SetMovieScheduleAsync(seriesId, false);

            Assert.Contains("Breaking Bad", text);
            // The notice is expected to carry today's date in year-month-day form.
            Assert.Contains($"Date: {DateTime.Now:yyyy-MM-dd}", text);
        }
    }
}
