/*
 * Fills the file rename window with three badly named files and renames them from titles found
 * online. The files are then checked by their new names on disk. The test first clicks rename on
 * the empty list and keeps the refusal. It loads files through the private AddFilesAsync,
 * searches, waits for every new name, and renames. It then checks that clearing the list right
 * after a search starts raises no unhandled exception.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The file rename window: badly named files get their titles from the online source and are renamed on disk.</summary>
    public class FileRenameTests
    {
        /// <summary>
        /// Ensures the database before the window opens.
        /// </summary>
        public FileRenameTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task RenamesBadlyNamedFilesAndRefusesAnEmptyList()
        {
            var folder = Path.Combine(Program.MainDataPath, "Rename");
            Directory.CreateDirectory(folder);
            // Each file's content is its own path, so each file is non-empty and distinct.
            var files = new[] { "inception.2010.720p.x264.mkv", "breaking.bad.s01e02.hdtv.mkv", "the_matrix_1999_bluray.mkv" }
                .Select(x => Path.Combine(folder, x)).ToArray();
            foreach (var file in files)
                File.WriteAllText(file, file);

            // As a user who ticked both options before: the window opens with them ticked.
            Program.UserSettings.Current.RenameTool.OnlineSearchAfterSelectItem = true;
            Program.UserSettings.Current.RenameTool.AllowEpisodeTitle = true;
            FileRenameForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new FileRenameForm();
                form.Show();
            });

            // Rename is clicked while the list is still empty, so the refusal box appears.
            TestEnvironment.ClickLater(form, "btn_rename");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            var refusal = TestEnvironment.ConfirmMessageBoxes();

            Task adding = null;
            // The private AddFilesAsync is invoked through reflection and its Task is polled until
            // complete.
            TestEnvironment.OnUiThread(() => adding = (Task)typeof(FileRenameForm)
                .GetMethod("AddFilesAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { files }));
            await WaitUntilAsync(() => adding.IsCompleted);
            TestEnvironment.OnUiThread(() => TestEnvironment.Click(form, "btn_search"));
            // The search fills the third cell of each row, and rename waits until no row has an
            // empty one.
            await WaitUntilAsync(() => Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().All(x => (string)x.Cells[2].Value != string.Empty));
            TestEnvironment.OnUiThread(() => TestEnvironment.Click(form, "btn_rename"));

            // Clearing the list while a search is on its way leaves the search to end well.
            var late = Path.Combine(Program.MainDataPath, "interstellar.2014.mkv");
            // The extra file sits outside the rename folder, so it cannot change the final
            // listing.
            File.WriteAllText(late, late);
            TestEnvironment.OnUiThread(() => adding = (Task)typeof(FileRenameForm)
                .GetMethod("AddFilesAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new[] { late } }));
            await WaitUntilAsync(() => adding.IsCompleted);
            // Earlier exceptions are cleared so only those raised by the clear-during-search step
            // count.
            TestEnvironment.UnhandledExceptions.Clear();
            TestEnvironment.OnUiThread(() =>
            {
                // Search and clear run in one UI callback, so the list is emptied while the search
                // is still running.
                TestEnvironment.Click(form, "btn_search");
                TestEnvironment.Click(form, "btn_clear");
            });
            await Task.Delay(1000);
            TestEnvironment.OnUiThread(form.Close);

            Assert.Empty(TestEnvironment.UnhandledExceptions);

            Assert.Contains(refusal, x => x.Contains("فایلی انتخاب نشده است"));
            // Worked through: "inception.2010.720p.x264.mkv" becomes "Inception (2010).mkv"; the
            // episode file gains its season, episode and episode title.
            Assert.Equal(new[] { "Breaking Bad S01E02 - Cat's in the Bag....mkv", "Inception (2010).mkv", "The Matrix (1999).mkv" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x).ToArray());
        }
    }
}
