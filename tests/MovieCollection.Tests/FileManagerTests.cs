/*
 * Drives the file manager and the edit-file window by setting their controls and clicking their
 * buttons. Results are read back from the movie and file data stores. The cases are: adding an
 * episode file under a registered base folder, marking a file watched on play, a movie that no
 * longer exists, and a database with no movie folder. Modal windows are opened through BeginInvoke
 * so that the UI callback returns and the test can answer the boxes they raise.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The file manager window, driven through its own controls.</summary>
    public class FileManagerTests
    {
        /// <summary>
        /// Ensures the database before seeding.
        /// </summary>
        public FileManagerTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task AddsAnEpisodeFileInsideTheBaseFolder()
        {
            // The trailing separator matters: the lookup further down compares the stored path
            // with folder by exact string equality.
            var folder = Path.Combine(Program.MainDataPath, "Series") + Path.DirectorySeparatorChar;
            var file = Path.Combine(folder, "Show", "Show.S02E05.2160p.WEB-DL.x265.mkv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "episode");
            // A subtitle file is written next to the video so the subtitle check has one to find.
            File.WriteAllText(Path.ChangeExtension(file, ".fa.srt"), "subtitle");
            MovieFolderDataStore.AddNewBaseFolder("Series", folder);
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Show", Year = "2020", IsSeries = true });
            // The movie's base folder is set to the id of the folder just registered.
            await MovieDataStore.SetMovieBaseFolderAsync(movieId, MovieFolderDataStore.GetMovieFolders().Find(x => x.Path == folder).Id);

            FileManagerForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new FileManagerForm(movieId);
                form.Show();
                Get<NumericUpDown>(form, "num_season").Value = 2;
                Get<NumericUpDown>(form, "num_episode").Value = 5;
                Get<CheckBox>(form, "chk_subtitle").Checked = Providers.SubtitleProvider.IsFileHaveSubtitle(file);
                Get<TextBox>(form, "txt_filepath").Text = file;
                TestEnvironment.Click(form, "btn_addfile");
            });
            // Adding is asynchronous, so the test waits until the store knows the full path.
            await WaitUntilAsync(() => MovieFileDataStore.IsFileExistsWithFullPath(file));
            await Task.Delay(300);
            TestEnvironment.OnUiThread(form.Close);

            // The file is stored with a path relative to the base folder, here Show joined with
            // the file name.
            var stored = MovieFileDataStore.GetFilesByMovieId(movieId).Find(x => x.Path == Path.Combine("Show", Path.GetFileName(file)));
            Assert.Equal(2, stored.Season);
            Assert.Equal(5, stored.Episode);
            Assert.True(stored.HasSubtitle);
            // The quality is built from the file name's tokens: 2160p, WEB-DL and x265 give "2160p
            // WEB-DL x265".
            Assert.Equal("2160p WEB-DL x265", (await MovieDataStore.GetMovieByIdAsync(movieId)).Quality);
        }
        [Fact]
        public async Task PlayingAFileMarksItWatched()
        {
            var folder = Path.Combine(Program.MainDataPath, "Play") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Play.S01E01.mkv"), "episode");
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Play", Year = "2021", IsSeries = true });
            await MovieFileDataStore.AddNewFileAsync("Play.S01E01.mkv", string.Empty, false, movieId, true);
            var fileId = MovieFileDataStore.GetFilesByMovieId(movieId).Single().Id;
            // This settings object is shared program-wide. The option is turned on for the play
            // and switched off again before the asserts run.
            var settings = Program.UserSettings.Current.Application;
            settings.SetFileWatchedStateOnPlayback = true;

            var watched = false;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new FileManagerEditFileForm(fileId, true, folder, null))
                {
                    form.Show();
                    TestEnvironment.Click(form, "btn_play");
                    // The checkbox is read in the same UI callback, right after the play click.
                    watched = Get<CheckBox>(form, "chk_watched").Checked;
                }
            });
            settings.SetFileWatchedStateOnPlayback = false;

            Assert.True(watched);
            // The watched flag must also have reached the store, not just the checkbox.
            Assert.True(MovieFileDataStore.GetFileById(fileId).IsWatched);
        }

        [Fact]
        public async Task AMovieDeletedMeanwhileIsSaidOnceAndTheWindowCloses()
        {
            MovieFolderDataStore.AddNewBaseFolder("Gone", Path.Combine(Program.MainDataPath, "Gone") + Path.DirectorySeparatorChar);
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Gone", Year = "2002" });
            // The movie is deleted before the window opens, so the window is opened for an id that
            // has no movie.
            MovieDataStore.DeleteMovie(movieId);

            var shown = false;
            TestEnvironment.OnUiThread(() =>
            {
                var form = new FileManagerForm(movieId);
                // Reading Handle creates the window handle, which BeginInvoke needs.
                _ = form.Handle;
                // BeginInvoke queues the modal ShowDialog so the UI callback returns and the test
                // can wait for the box.
                form.BeginInvoke((System.Action)(() =>
                {
                    using (form)
                        form.ShowDialog();
                    shown = true;
                }));
            });
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            var messages = TestEnvironment.ConfirmMessageBoxes();
            // After the first box is answered, a second collection one second later must be empty,
            // showing the message came only once.
            await Task.Delay(1000);
            var later = TestEnvironment.ConfirmMessageBoxes();
            // shown is set only after ShowDialog returns, that is, once the window has closed
            // itself.
            await WaitUntilAsync(() => shown);

            Assert.Contains(messages, x => x.Contains("فیلم مورد نظر وجود ندارد"));
            Assert.Empty(later);
            TestEnvironment.OnUiThread(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is FileManagerForm));
        }

        [Fact]
        public async Task ClosesByItselfWhenNoMovieFolderIsRegisteredAndTheMainWindowStays()
        {
            // A database of its own, with no movie folder, as after a new user's first save.
            var programDatabase = TestEnvironment.UseNewDatabase("NoFolders");
            try
            {
                var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "First Movie", Year = "2001" });

                MainForm main = null;
                var shown = false;
                TestEnvironment.OnUiThread(() =>
                {
                    main = new MainForm();
                    main.Show();
                    // The file manager is shown modally with the main window as owner, queued so
                    // the test can answer its box.
                    main.BeginInvoke((System.Action)(() =>
                    {
                        using (var form = new FileManagerForm(movieId, true))
                            form.ShowDialog(main);
                        shown = true;
                    }));
                });
                await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
                // The box is answered No; the file manager must then close while the main window
                // stays open and visible.
                TestEnvironment.ConfirmMessageBoxes("No");
                await WaitUntilAsync(() => shown);
                await Task.Delay(500);

                TestEnvironment.OnUiThread(() =>
                {
                    Assert.False(main.IsDisposed);
                    Assert.True(main.Visible);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is FileManagerForm);
                    main.Close();
                });
            }
            finally
            {
                DbOptions.ConnectionString = programDatabase;
            }
        }
    }
}
