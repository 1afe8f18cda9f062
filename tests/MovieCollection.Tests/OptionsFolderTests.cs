/*
 * Deletes two base folders through the options' folder window, one holding a movie and one empty,
 * and checks both the message shown and which folders remain in the database. DeleteAsync opens
 * the window on the forms' thread, clicks delete without blocking, then gathers the texts of any
 * open message boxes and closes them.
 */
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.Data;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The options' folder window: a base folder with movies is not deleted, an empty one is.</summary>
    public class OptionsFolderTests
    {
        public OptionsFolderTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        private static async Task<string[]> DeleteAsync(Data.Models.MovieFolder folder)
        {
            OptionsEditFolderForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new OptionsEditFolderForm(folder.Id, folder.Description, folder.Path);
                form.Show();
            });
            // ClickLater posts the click instead of waiting, so a modal message box raised by it
            // cannot hold the test thread; the fixed half-second pause gives the box time to open.
            TestEnvironment.ClickLater(form, "btn_delete");
            await Task.Delay(500);
            var messages = TestEnvironment.ConfirmMessageBoxes();
            // A delete that succeeds may already have closed and disposed the window.
            TestEnvironment.OnUiThread(() => { if (!form.IsDisposed) form.Close(); });
            return messages;
        }

        [Fact]
        public async Task FolderWithMoviesIsKeptAndAnEmptyOneDeleted()
        {
            MovieFolderDataStore.AddNewBaseFolder("Used", "/used-folder/");
            MovieFolderDataStore.AddNewBaseFolder("Empty", "/empty-folder/");
            var used = MovieFolderDataStore.GetMovieFolders().Single(x => x.Path == "/used-folder/");
            var empty = MovieFolderDataStore.GetMovieFolders().Single(x => x.Path == "/empty-folder/");
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "In Used Folder", Year = "2005" });
            // Assigning the movie to the first folder is what is expected to make its delete
            // refused; the second folder holds no movie.
            await MovieDataStore.SetMovieBaseFolderAsync(movieId, used.Id);

            var refusal = await DeleteAsync(used);
            await DeleteAsync(empty);

            Assert.Contains(refusal, x => x.Contains("حذف امکان پذیر نیست"));
            Assert.Contains(MovieFolderDataStore.GetMovieFolders(), x => x.Id == used.Id);
            Assert.DoesNotContain(MovieFolderDataStore.GetMovieFolders(), x => x.Id == empty.Id);
        }
    }
}
