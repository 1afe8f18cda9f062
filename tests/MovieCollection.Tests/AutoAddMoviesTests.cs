using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Forms;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The auto-add window: scan a folder, add the ready files (past the licence check), scan again; its movie preview.</summary>
    public class AutoAddMoviesTests
    {
        /// <summary>
        /// Each test class first makes sure a database exists, since every test here reads or
        /// writes through the data stores.
        /// </summary>
        public AutoAddMoviesTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        /// <summary>
        /// Scans the chosen folder and returns each listed file's status, keyed by file name.
        /// ToDictionary throws if two listed paths share a file name.
        /// </summary>
        private static async Task<Dictionary<string, AutoAddStatus>> ScanAsync(AutoAddMoviesForm form)
        {
            TestEnvironment.OnUiThread(() =>
            {
                // Cleared before the click, so the count of 4 awaited below can only be reached by
                // entries from this scan.
                Get<List<AutoMovieViewModel>>(form, "_models")?.Clear();
                TestEnvironment.Click(form, "btn_scan");
            });
            // Five files are written but four are listed. The asserts read four distinct keys, so
            // notes.txt is the one left out.
            await WaitUntilAsync(() => Get<List<AutoMovieViewModel>>(form, "_models")?.Count == 4);
            return Get<List<AutoMovieViewModel>>(form, "_models").ToDictionary(x => Path.GetFileName(x.Path), x => x.Status);
        }

        [Fact]
        public async Task ScansAddsTheReadyFilesAndFindsThemOnTheNextScan()
        {
            // A database of its own, so that both movies are new to it.
            var programDatabase = TestEnvironment.UseNewDatabase("AutoAdd");
            try
            {
                // The trailing separator is part of the base folder path. The combo lookup below
                // compares paths with ==, so both must carry it.
                var folder = Path.Combine(Program.MainDataPath, "Library") + Path.DirectorySeparatorChar;
                var scan = Path.Combine(folder, "Downloads");
                Directory.CreateDirectory(scan);
                foreach (var name in new[] { "Inception.2010.1080p.mkv", "Breaking.Bad.S01E03.mkv", "The.Matrix.tt0133093.mkv", "clip.mkv", "notes.txt" })
                    File.WriteAllText(Path.Combine(scan, name), name);
                MovieFolderDataStore.AddNewBaseFolder("Library", folder);

                AutoAddMoviesForm form = null;
                TestEnvironment.OnUiThread(() =>
                {
                    form = new AutoAddMoviesForm();
                    form.Show();
                    var folders = Get<ComboBox>(form, "cmb_folder");
                    folders.SelectedItem = folders.Items.Cast<MovieFolder>().Single(x => x.Path == folder);
                    Get<TextBox>(form, "txt_filePath").Text = scan;
                });

                var first = await ScanAsync(form);
                Assert.Equal(AutoAddStatus.Ready, first["Inception.2010.1080p.mkv"]);
                Assert.Equal(AutoAddStatus.Ready, first["Breaking.Bad.S01E03.mkv"]);
                Assert.Equal(AutoAddStatus.Unable, first["The.Matrix.tt0133093.mkv"]);
                Assert.Equal(AutoAddStatus.Unable, first["clip.mkv"]);

                // The add step itself, behind the add button's licence check (the free licence refuses auto-add).
                var addStep = typeof(AutoAddMoviesForm).GetMethod("AutoAddMoviesAsync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                async Task<string[]> AddAsync()
                {
                    // BeginInvoke queues the step and returns, so the test can go on to wait for
                    // the message box the step opens and confirm it.
                    form.BeginInvoke((System.Action)(() => addStep.Invoke(form, null)));
                    await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
                    return TestEnvironment.ConfirmMessageBoxes();
                }

                // While the web services are down nothing is found; that is not kept, so after a new scan the movies are found.
                var online = TestEnvironment.GetField(form, "_movieSource");
                // The provider is built while the services point at an address where nothing
                // answers. The setting is then reset, but the form keeps that provider until the
                // saved one is put back.
                TestEnvironment.UseServices("http://127.0.0.1:1");
                TestEnvironment.SetField(form, "_movieSource", Essentials.GetTheMovieDatabaseProvider());
                TestEnvironment.UseServices(null);
                Assert.Contains(await AddAsync(), x => x.Contains("تعداد فایل های ثبت شده: 0"));
                TestEnvironment.SetField(form, "_movieSource", online);
                // Ready again shows the failed attempt left nothing stored for this file.
                Assert.Equal(AutoAddStatus.Ready, (await ScanAsync(form))["Inception.2010.1080p.mkv"]);

                // Started one below the free limit, the movies it stores are counted.
                Program.LicenseService.SetMovieCount(Services.LicenseService.FreeMaximumCount - 1);
                // Both files are stored although only one slot was left. With the limit as N, the
                // count goes from N-1 to N+1, and after that adding is refused.
                Assert.Contains(await AddAsync(), x => x.Contains("تعداد فایل های ثبت شده: 2"));
                Assert.False(Program.LicenseService.IsAddMovieAllowed);

                Assert.True(MovieFileDataStore.IsFileExistsWithFullPath(Path.Combine(scan, "Inception.2010.1080p.mkv")));
                // The series is looked up by its IMDb id, so the episode file must have been
                // stored under a series entry that carries that id.
                var seriesId = MovieDataStore.GetMovieIdByImdbId("tt0903747");
                Assert.NotNull(seriesId);
                Assert.Contains(MovieFileDataStore.GetFilesByMovieId(seriesId.Value), x => x.Season == 1 && x.Episode == 3);

                var second = await ScanAsync(form);
                // Closed before the asserts, so a failing assert doesn't leave the form open.
                TestEnvironment.OnUiThread(form.Close);
                Assert.Equal(AutoAddStatus.Exists, second["Inception.2010.1080p.mkv"]);
                Assert.Equal(AutoAddStatus.Exists, second["Breaking.Bad.S01E03.mkv"]);
            }
            finally
            {
                // Reset whatever the outcome: the licence count and the connection string are
                // static, and other tests run against them.
                Program.LicenseService.SetMovieCount(0);
                DbOptions.ConnectionString = programDatabase;
            }
        }

        [Fact]
        public async Task PreviewShowsTheWriterAndTheDirectorApart()
        {
            // The preview is fed a movie fetched from the live provider, not one built by hand.
            var movie = await Essentials.GetTheMovieDatabaseProvider().GetMovieByNameAsync("inception", MovieLibrary.MovieType.Movie, "2010");
            string[] creators = null;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new MoviePreviewForm(movie))
                {
                    form.Show();
                    creators = new[] { "lbl_creatorHeader1", "lbl_creator1", "lbl_creatorHeader2", "lbl_creator2" }.Select(x => Get<Label>(form, x).Text).ToArray();
                }
            });

            // The same name appears under both headers, so each role keeps its own label.
            Assert.Equal(new[] { "Writer", "Christopher Nolan", "Director", "Christopher Nolan" }, creators);
        }
    }
}
