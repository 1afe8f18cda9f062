/*
 * Drives the add-a-movie window as a user would, on the forms' thread and against the local
 * server, and checks what a save puts in the database and on disk. SearchAsync opens a window and
 * runs a search, SaveAsync clicks save and waits for the outcome, and WaitUntilAsync, also used by
 * the other test classes, polls a condition on the forms' thread. The tests cover a full save, a
 * repeated save, the IMDb id search with the alternative server on and off, a ratings server that
 * does not answer, and searches with no match or no keyword.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models.Enums;
using MovieCollection.MovieLibrary.Models;
using Xunit;

namespace MovieCollection.Tests
{
    /// <summary>The add-a-movie window, driven through its own controls against the stand-in server.</summary>
    public class SearchAndSaveTests
    {
        public SearchAndSaveTests()
        {
            TestEnvironment.EnsureDatabase();
            // As a user who has seen the auto-collection notice and does not open the file manager after saving.
            Program.UserSettings.Current.Search.OpenFileManagerAfterSearch = false;
            Program.UserSettings.Current.Search.IsAutoAddCollectionPromoted = true;
        }

        /// <summary>
        /// Reads a private field, such as a control, by name through TestEnvironment.GetField,
        /// which also searches base classes; a wrong T throws InvalidCastException.
        /// </summary>
        internal static T Get<T>(Form form, string name) => (T)TestEnvironment.GetField(form, name);

        internal static async Task WaitUntilAsync(Func<bool> condition)
        {
            // Polls up to 100 times at 100 ms intervals, so a condition that never holds throws
            // after about ten seconds; each check runs on the forms' thread, where the controls
            // may be read.
            for (var i = 0; i < 100; i++)
            {
                var done = false;
                TestEnvironment.OnUiThread(() => done = condition());
                if (done)
                    return;
                await Task.Delay(100);
            }
            throw new TimeoutException();
        }

        internal static async Task<SearchAndSaveForm> SearchAsync(string keyword, SearchBy searchBy)
        {
            SearchAndSaveForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new SearchAndSaveForm();
                form.Show();
                Get<ComboBox>(form, "cmb_searchtype").SelectedValue = searchBy;
                Get<TextBox>(form, "txt_searchkeyword").Text = keyword;
                TestEnvironment.Click(form, "btn_search");
            });
            // The wait ends at the first poll that finds the search button enabled, so it relies
            // on the search keeping that button disabled until it is done.
            await WaitUntilAsync(() => Get<Button>(form, "btn_search").Enabled);
            return form;
        }

        private static async Task<long?> SaveAsync(SearchAndSaveForm form, string imdbId)
        {
            await WaitUntilAsync(() => Get<PictureBox>(form, "pictureBox_cover").Image != null);
            // ClickLater posts the click without waiting, so a message box opened by the save
            // cannot block the test.
            TestEnvironment.ClickLater(form, "btn_save");
            // The wait ends on a crimson status or once the IMDb id is stored; for a movie already
            // stored it ends at once, as in the repeated-save test.
            await WaitUntilAsync(() => Get<ToolStripItem>(form, "lbl_status").ForeColor == Color.Crimson || MovieDataStore.GetMovieIdByImdbId(imdbId) != null);
            // The half-second pause lets a message box or the follow-up search window appear
            // before they are handled.
            await Task.Delay(500);

            // After a save the window opens a new search of its own; close it as the user would.
            TestEnvironment.OnUiThread(() =>
            {
                foreach (var open in Application.OpenForms.OfType<SearchAndSaveForm>().Where(x => x != form).ToList())
                    open.Close();
            });
            return MovieDataStore.GetMovieIdByImdbId(imdbId);
        }

        [Fact]
        public async Task SaveStoresMovieWithItsLinksFileAndPoster()
        {
            var folder = Path.Combine(Program.MainDataPath, "Movies") + Path.DirectorySeparatorChar;
            var file = Path.Combine(folder, "The.Matrix.1999.1080p.BluRay.x264.mkv");
            Directory.CreateDirectory(folder);
            File.WriteAllText(file, "movie");
            // Registering the folder as a base folder before the search lets the saved file be
            // recorded under it, which the full-path check below expects.
            MovieFolderDataStore.AddNewBaseFolder("Movies", folder);

            var form = await SearchAsync("the matrix", SearchBy.MovieName);
            TestEnvironment.OnUiThread(() => Get<TextBox>(form, "txt_filepath").Text = file);
            // Waiting for this label makes sure the Rotten Tomatoes score has arrived before
            // saving, since it is stored with the movie.
            await WaitUntilAsync(() => Get<Label>(form, "lbl_rottentomatoes").Text == "83%");
            var movieId = await SaveAsync(form, "tt0133093");
            TestEnvironment.OnUiThread(form.Close);

            Assert.NotNull(movieId);
            var movie = await MovieDataStore.GetMovieByIdAsync(movieId.Value);
            Assert.Equal("The Matrix", movie.Name);
            // The quality is expected to come from the file name's tokens after the year: 1080p,
            // BluRay and x264, joined by spaces.
            Assert.Equal("1080p BluRay x264", movie.Quality);
            Assert.Equal(new decimal?[] { 8.7m, 73, 83 }, new[] { movie.ImdbScore, movie.MetaScore, movie.RottenScore });
            Assert.Equal(new[] { "Keanu Reeves" }, (await MovieDataStore.GetTopMovieActorsAsync(movieId.Value)).Select(x => x.Name));
            Assert.Equal(new[] { "Action", "Science Fiction" }, (await MovieDataStore.GetMovieGenresAsync(movieId.Value)).Select(x => x.Name));
            Assert.Equal(new[] { "Lana Wachowski" }, (await MovieDataStore.GetMovieDirectorsAsync(movieId.Value)).Select(x => x.Name));
            Assert.True(await CollectionDataStore.IsCollectionExistsAsync("The Matrix Collection"));
            Assert.True(MovieDataStore.IsMovieBelongsToAnyCollection(movieId.Value));
            Assert.True(MovieFileDataStore.IsFileExistsWithFullPath(file));
            Assert.True(File.Exists(Path.Combine(Program.MoviesPosterDirectory, $"{movieId}.jpg")));
        }

        [Fact]
        public async Task SavingTheSameMovieAgainIsRefused()
        {
            var first = await SearchAsync("interstellar", SearchBy.MovieName);
            var movieId = await SaveAsync(first, "tt0816692");
            TestEnvironment.OnUiThread(first.Close);
            // The count is taken after the first save, so the second save can be shown to add no
            // row.
            var count = await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString);

            var second = await SearchAsync("interstellar", SearchBy.MovieName);
            // The second save returns the same id because the first one stored it; the refusal is
            // then read from the open message boxes.
            Assert.Equal(movieId, await SaveAsync(second, "tt0816692"));
            await Task.Delay(500);
            var messages = TestEnvironment.ConfirmMessageBoxes();
            TestEnvironment.OnUiThread(second.Close);

            Assert.Contains(messages, x => x.Contains("این فیلم قبلاً در نرم افزار ثبت شده است"));
            Assert.Equal(count, await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString));
        }

        [Fact]
        public async Task ImdbIdUnknownToTmdbFallsBackToOmdbOnlyWithTheAlternativeServer()
        {
            var form = await SearchAsync("tt9184994", SearchBy.ImdbId);
            TestEnvironment.OnUiThread(form.Close);
            // The setting is off only for the second search and is restored before any assertion,
            // so a failed check does not leave it off for later tests.
            Program.UserSettings.Current.Application.UseAlternativeEndpoint = false;
            var withoutFallback = await SearchAsync("tt9184994", SearchBy.ImdbId);
            Program.UserSettings.Current.Application.UseAlternativeEndpoint = true;
            TestEnvironment.OnUiThread(withoutFallback.Close);

            var model = Get<MovieViewModel>(form, "_model");
            Assert.Equal(Source.OpenMovieDatabase, model.Source);
            Assert.Equal("The Kid Detective", model.Title);
            Assert.Null(Get<MovieViewModel>(withoutFallback, "_model"));
            Assert.StartsWith("جستجوی شما نتیجه‌ای در بر نداشت", Get<ToolStripItem>(withoutFallback, "lbl_status").Text);
        }

        [Fact]
        public async Task RatingsServerDownLeavesTheFoundMovieShown()
        {
            SearchAndSaveForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new SearchAndSaveForm();
                form.Show();
                Get<TextBox>(form, "txt_searchkeyword").Text = "inception";
            });
            // The form's movie sources were made before: only the ratings server, asked at each request, is down.
            TestEnvironment.UseServices("http://127.0.0.1:1");
            try
            {
                // Clearing first leaves only what this search's continuations throw, which
                // RecordingContext catches and records instead of letting them escape.
                TestEnvironment.UnhandledExceptions.Clear();
                TestEnvironment.OnUiThread(() => TestEnvironment.Click(form, "btn_search"));
                await WaitUntilAsync(() => Get<Button>(form, "btn_search").Enabled);
                // The pause gives late continuations of the failed ratings request time to run and
                // be recorded.
                await Task.Delay(500);
            }
            finally
            {
                // Restoring in finally points the clients back at the local server even if the
                // wait times out.
                TestEnvironment.UseServices(null);
            }
            TestEnvironment.OnUiThread(form.Close);

            Assert.Empty(TestEnvironment.UnhandledExceptions);
            Assert.Equal("Inception", Get<MovieViewModel>(form, "_model").Title);
        }

        [Fact]
        public async Task SearchWithoutMatchOrKeywordSaysSo()
        {
            var nothing = await SearchAsync("no such film", SearchBy.MovieName);
            // With no keyword the wait ends as soon as the button is found enabled; the status
            // then holds the no-keyword message checked below.
            var empty = await SearchAsync("", SearchBy.MovieName);
            TestEnvironment.OnUiThread(nothing.Close);
            TestEnvironment.OnUiThread(empty.Close);

            Assert.Null(Get<MovieViewModel>(nothing, "_model"));
            Assert.StartsWith("جستجوی شما نتیجه‌ای در بر نداشت", Get<ToolStripItem>(nothing, "lbl_status").Text);
            Assert.StartsWith("عبارت جستجو وارد نشده است", Get<ToolStripItem>(empty, "lbl_status").Text);
        }
    }
}
