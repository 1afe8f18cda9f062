/*
 * Drives the directors, genres and collections windows through their own controls and checks the
 * results in the data stores. Each test first seeds data through a data store. It then opens the
 * window with Open, which shows the form on the UI thread and selects the row for one entity so
 * that later clicks act on it. Message boxes and dialogs are awaited and answered in the order the
 * window raises them, and each test closes its form before asserting.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The directors, genres and collections windows: counts, refused delete, rename, a collection's parts.</summary>
    public class EntityListTests
    {
        /// <summary>
        /// Every test instance makes sure the database exists before any data store call seeds
        /// rows.
        /// </summary>
        public EntityListTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        /// <summary>
        /// Shows a new window of type T on the UI thread and selects the row whose first cell
        /// equals name. If no row matches, First throws InvalidOperationException inside the UI
        /// callback. The caller gets the form back and must close it.
        /// </summary>
        private static T Open<T>(string name) where T : EntityListForm, new()
        {
            T form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new T();
                form.Show();
                var grid = Get<DataGridView>(form, "dataGridView1");
                var row = grid.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == name);
                // The current cell and the row's Selected flag are both set, because later reads
                // go through SelectedRows[0] and actions follow the current row.
                grid.CurrentCell = row.Cells[0];
                row.Selected = true;
            });
            return form;
        }

        [Fact]
        public async Task DirectorWithMoviesIsCountedAndItsDeleteRefused()
        {
            // The director is linked to exactly one movie, so the count column should read 1 and
            // the delete should be refused.
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Directed", Year = "2000" });
            await DirectorDataStore.AddDirectorsToMovieAsync(movieId, new[] { "Kept Director" });
            var form = Open<DirectorsForm>("Kept Director");
            var count = 0;
            // The second cell of the selected row holds the count and is read on the UI thread.
            TestEnvironment.OnUiThread(() => count = (int)Get<DataGridView>(form, "dataGridView1").SelectedRows[0].Cells[1].Value);

            // The delete raises two boxes in turn: the first is answered Yes, and the messages of
            // the second are kept as the refusal.
            TestEnvironment.ClickLater(form, "btn_delete");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            TestEnvironment.ConfirmMessageBoxes("Yes");
            await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
            var refusal = TestEnvironment.ConfirmMessageBoxes();
            TestEnvironment.OnUiThread(form.Close);

            Assert.Equal(1, count);
            Assert.Contains(refusal, x => x.Contains("برای این کارگردان فیلم ثبت شده است"));
            // The director must still be stored after the refused delete.
            Assert.NotNull(await DirectorDataStore.GetDirectorIdByNameAsync("Kept Director"));
        }

        [Fact]
        public async Task CollectionShowsItsMembersAndTheOnlineParts()
        {
            // The shared database may already hold the movie from an earlier run, so an existing
            // id is reused before a new one is added.
            var movieId = await MovieDataStore.GetMovieIdByNameAsync("The Matrix", "1999")
                          ?? await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "The Matrix", Year = "1999" });
            var collectionId = await CollectionDataStore.GetOrAddNewCollectionAsync("The Matrix Collection");
            // Membership is added only when the movie is in no collection, so reruns do not add it
            // twice.
            if (!MovieDataStore.IsMovieBelongsToAnyCollection(movieId))
                await MovieDataStore.AddMovieToCollectionAsync(movieId, collectionId);
            // A second collection is present so the list has another row besides the one under
            // test.
            await CollectionDataStore.GetOrAddNewCollectionAsync("Another Collection");

            var form = Open<CollectionsForm>("The Matrix Collection");
            TestEnvironment.OnUiThread(() => TestEnvironment.Click(form, "btn_parts"));
            // The parts load asynchronously, so the test polls until the parts grid lists exactly
            // two items.
            await WaitUntilAsync(() => (Get<DataGridView>(form, "dataGridView_movies").DataSource as System.Collections.IList)?.Count == 2);

            Models.ViewModels.CollectionMovieViewModel[] movies = null;
            // The items are copied here, before the removal below changes the grid, so their
            // action texts can be checked at the end.
            TestEnvironment.OnUiThread(() => movies = ((System.Collections.IList)Get<DataGridView>(form, "dataGridView_movies").DataSource)
                .Cast<Models.ViewModels.CollectionMovieViewModel>().ToArray());

            // Removing a member, with another collection listed first, keeps the window on this collection and refreshes its count.
            (string Name, int Count) Selected() => ((string)Get<DataGridView>(form, "dataGridView1").SelectedRows[0].Cells[0].Value,
                (int)Get<DataGridView>(form, "dataGridView1").SelectedRows[0].Cells[1].Value);
            // A placeholder so that before can be assigned inside the UI lambda.
            var before = (Name: "", Count: 0);
            TestEnvironment.OnUiThread(() =>
            {
                before = Selected();
                var grid = Get<DataGridView>(form, "dataGridView_movies");
                var row = grid.Rows.Cast<DataGridViewRow>().First(x => ((Models.ViewModels.CollectionMovieViewModel)x.DataBoundItem).Title == "The Matrix");
                // The protected OnCellContentClick is invoked through reflection with the action
                // column index and the member's row index, as a click on that cell would be.
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(Get<DataGridViewColumn>(form, "ColumnAction").Index, row.Index) });
            });
            // The removal finishes asynchronously, so the test waits until the member has left the
            // bound list.
            await WaitUntilAsync(() => !((System.Collections.IList)Get<DataGridView>(form, "dataGridView_movies").DataSource)
                .Cast<Models.ViewModels.CollectionMovieViewModel>().Any(x => x.Title == "The Matrix"));
            var after = before;
            TestEnvironment.OnUiThread(() => after = Selected());
            // The selection must still be on the same collection, and its count must have fallen
            // by one, for example from 1 to 0.
            Assert.Equal(("The Matrix Collection", before.Count - 1), after);

            // Another collection chosen while the parts are on their way keeps its own (no) movies.
            var others = -1;
            TestEnvironment.OnUiThread(() =>
            {
                // The parts request and the selection change happen in one UI callback, so the
                // other collection is selected before the parts arrive.
                TestEnvironment.Click(form, "btn_parts");
                var grid = Get<DataGridView>(form, "dataGridView1");
                var row = grid.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == "Another Collection");
                grid.CurrentCell = row.Cells[0];
                row.Selected = true;
            });
            // A fixed wait gives the late parts result time to land. If it were bound to the grid,
            // the count would not be 0.
            await Task.Delay(1000);
            TestEnvironment.OnUiThread(() => others = ((System.Collections.IList)Get<DataGridView>(form, "dataGridView_movies").DataSource).Count);
            TestEnvironment.OnUiThread(form.Close);

            Assert.Equal(0, others);

            // A stored member and an online-only part carry different action texts; both values
            // come from the copy made before the removal.
            Assert.Equal("حذف از لیست", movies.Single(x => x.Title == "The Matrix").ActionText);
            Assert.Equal("ثبت فیلم", movies.Single(x => x.Title == "The Matrix Reloaded").ActionText);
        }

        [Fact]
        public async Task GenreRenameRefusesAnEmptyName()
        {
            // AddNewGenreAsync returns the new id, which is later compared with the id found under
            // each name.
            var genreId = await GenreDataStore.AddNewGenreAsync("Old Genre");
            var form = Open<GenresForm>("Old Genre");

            // The empty name is tried first and must be refused; the same dialog flow then renames
            // the genre to a valid name.
            foreach (var name in new[] { "", "New Genre" })
            {
                TestEnvironment.ClickLater(form, "btn_rename");
                // The rename opens a SelectNameForm dialog, which is looked up among the open
                // forms once it appears.
                await WaitUntilAsync(() => Application.OpenForms.OfType<SelectNameForm>().Any());
                TestEnvironment.OnUiThread(() =>
                {
                    var dialog = Application.OpenForms.OfType<SelectNameForm>().Single();
                    Get<TextBox>(dialog, "txt_name").Text = name;
                    TestEnvironment.ClickLater(dialog, "btn_ok");
                });
                // Only the empty name raises a message box, and the genre must still be found
                // under its old name.
                if (name.Length == 0)
                {
                    await WaitUntilAsync(TestEnvironment.IsMessageBoxOpen);
                    Assert.Contains(TestEnvironment.ConfirmMessageBoxes(), x => x.Contains("نام وارد نشده است"));
                    Assert.Equal(genreId, await GenreDataStore.GetGenreIdByNameAsync("Old Genre"));
                }
            }
            // The rename is stored asynchronously, so the test polls until the new name resolves
            // to the same id; Result blocks inside the predicate.
            await WaitUntilAsync(() => GenreDataStore.GetGenreIdByNameAsync("New Genre").Result == genreId);
            TestEnvironment.OnUiThread(form.Close);
        }
    }
}
