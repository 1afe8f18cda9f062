/*
 * Opens the movie window for a stored movie, expanded for editing. It waits for the name to load,
 * changes the name and notes, and saves. The stored movie must then hold the new values with its
 * year unchanged.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The movie window, opened for editing as the movies list opens it.</summary>
    public class MovieFormTests
    {
        public MovieFormTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task EditsAndSavesTheMovie()
        {
            var movieId = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "Edit Me", Year = "1990" });
            MovieForm form = null;
            TestEnvironment.OnUiThread(() =>
            {
                form = new MovieForm(movieId);
                // The expanded state is set before Show, so the edit panel is visible when the
                // form loads.
                form.SetExpandedOnLoad();
                form.Show();
            });
            // The fields load asynchronously, so edits are made only once the stored name is in
            // the box.
            await WaitUntilAsync(() => Get<TextBox>(form, "txt_name").Text == "Edit Me");

            TestEnvironment.OnUiThread(() =>
            {
                Get<TextBox>(form, "txt_name").Text = "Edited";
                Get<TextBox>(form, "txt_notes").Text = "یادداشت من";
                TestEnvironment.Click(form, "btn_save");
            });
            // Hiding the edit panel is taken as the sign that the save has finished.
            await WaitUntilAsync(() => !Get<Panel>(form, "panel_edit").Visible);
            TestEnvironment.OnUiThread(form.Close);

            var movie = await MovieDataStore.GetMovieByIdAsync(movieId);
            Assert.Equal("Edited", movie.Name);
            Assert.Equal("یادداشت من", movie.Notes);
            // The year was not edited and must keep its stored value.
            Assert.Equal("1990", movie.Year);
        }
    }
}
