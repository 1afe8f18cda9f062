using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models.ViewModels;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The download list, statistics and Bing windows.</summary>
    public class DownloadsAndStatisticsTests
    {
        public DownloadsAndStatisticsTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task DownloadIsStoredAndAnEmptyLinkRefused()
        {
            DownloadsForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new DownloadsForm();
                form.Show();
                Get<TextBox>(form, "txt_title").Text = "Kept Download";
                Get<TextBox>(form, "txt_size").Text = "2 GB";
            });

            // The link box is still empty, so this first add is refused.
            TestEnvironment.ClickLater(form, "btn_add");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            var refusal = TestEnvironment.ConfirmMessageBoxes();

            TestEnvironment.OnUiThread(() =>
            {
                Get<TextBox>(form, "txt_link").Text = "https://downloads.example/kept.mkv";
                TestEnvironment.Click(form, "btn_add");
            });
            // Polled until the download is stored, because the add does not end when the click
            // returns.
            await WaitUntilAsync(() => DownloadDataStore.GetDownloadsAsync().Result.Any(x => x.Title == "Kept Download"));
            TestEnvironment.OnUiThread(form.Close);

            Assert.Contains(refusal, x => x.Contains("عنوان و لینک دانلود را وارد کنید"));
            var stored = (await DownloadDataStore.GetDownloadsAsync()).Single(x => x.Title == "Kept Download");
            Assert.Equal("https://downloads.example/kept.mkv", stored.Link);
            // The size is kept as the typed text.
            Assert.Equal("2 GB", stored.FileSize);
        }

        [Fact]
        public async Task BingImageBecomesTheWallpaper()
        {
            BingForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new BingForm();
                form.Show();
            });
            // Three images must be listed before one is picked. Index 2 is the last of them.
            await WaitUntilAsync(() => Get<ListBox>(form, "listBox1").Items.Count == 3);
            TestEnvironment.OnUiThread(() => Get<ListBox>(form, "listBox1").SelectedIndex = 2);

            TestEnvironment.ClickLater(form, "btn_wallpaper");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            TestEnvironment.ConfirmMessageBoxes();
            TestEnvironment.OnUiThread(form.Close);

            // Opened in a using block so the wallpaper file is released for later tests.
            using (var wallpaper = new System.Drawing.Bitmap(Program.MainWallpaperFileName))
                Assert.Equal(System.Drawing.Color.FromArgb(60, 120, 60), wallpaper.GetPixel(10, 10));
        }

        [Fact]
        public async Task StatisticsMatchTheStoredMovies()
        {
            // A new movie with a new genre, so both charts have something to count.
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Counted", Year = "1987" });
            await GenreDataStore.AddGenresToMovieAsync(movieId, new[] { "Counted Genre" });

            List<ChartViewModel> types = null, genres = null;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new StatisticsForm())
                {
                    form.Show();
                    // _items is read before and after the chart switch. types keeps the first
                    // list, so the switch must hand the form a new list rather than refill the old
                    // one.
                    types = Get<List<ChartViewModel>>(form, "_items");
                    Get<ComboBox>(form, "cmb_chart").SelectedIndex = 1;
                    genres = Get<List<ChartViewModel>>(form, "_items");
                }
            });

            // The type counts add up to the number of stored movies.
            Assert.Equal(await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString), types.Sum(x => x.Value));
            Assert.Equal(1, genres.Single(x => x.Name == "Counted Genre").Value);
        }
    }
}
