/*
 * Checks which entries the movies list shows under each filter its callers set, and that the
 * layout menu item switches views and stores the choice. ListedNames builds the form on the UI
 * thread, lets the caller apply a filter before Show, types a search text, and returns the item
 * texts. Series are listed by name alone and movies as "Name (Year)".
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Models.Enums;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The movies list window with the filters its callers set.</summary>
    public class MoviesListTests
    {
        public MoviesListTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        /// <summary>
        /// The filter runs before Show and the search text is typed after it. The form is disposed
        /// once the texts are read.
        /// </summary>
        private static string[] ListedNames(Action<MoviesListForm> filter, string search = "")
        {
            string[] names = null;
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new MoviesListForm())
                {
                    filter(form);
                    form.Show();
                    Get<TextBox>(form, "txt_search").Text = search;
                    names = Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
                }
            });
            return names;
        }

        [Fact]
        public async Task FiltersByTypeFavoriteGenreAndName()
        {
            var series = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "List Series", Year = "2001", IsSeries = true });
            var movie = await MovieDataStore.AddNewMovieAsync(new Data.Models.Movie { Name = "List Movie", Year = "2002" });
            await GenreDataStore.AddGenresToMovieAsync(movie, new[] { "List Genre" });
            await MovieDataStore.SetMovieFavoriteAsync(series, true);
            var genreId = (await GenreDataStore.GetGenreIdByNameAsync("List Genre")).Value;

            // The series is found under the series filter, the movie only under the movie filter,
            // and only the series under favorites.
            Assert.Contains("List Series", ListedNames(f => f.SetFilterByType(true)));
            Assert.DoesNotContain("List Movie (2002)", ListedNames(f => f.SetFilterByType(true)));
            Assert.Contains("List Movie (2002)", ListedNames(f => f.SetFilterByType(false)));
            Assert.Contains("List Series", ListedNames(f => f.SetFilterByFavorite()));
            Assert.DoesNotContain("List Movie (2002)", ListedNames(f => f.SetFilterByFavorite()));
            // The genre filter uses the id looked up above, and only the movie carries that genre.
            Assert.Equal(new[] { "List Movie (2002)" }, ListedNames(f => f.SetFilterById(SearchType.Genres, genreId, "List Genre")));
            // "list mov" matches "List Movie" regardless of case and excludes "List Series".
            Assert.Equal(new[] { "List Movie (2002)" }, ListedNames(f => { }, "list mov"));
        }

        [Fact]
        public void LayoutItemSwitchesToPostersAndBackAndIsKept()
        {
            var views = new View[2];
            var kept = new Models.Enums.MovieListLayout[2];
            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new MoviesListForm())
                {
                    form.Show();
                    for (var i = 0; i < 2; i++)
                    {
                        Get<ToolStripMenuItem>(form, "menu_layout").PerformClick();
                        views[i] = Get<ListView>(form, "listView1").View;
                        // A new SettingsService reads settings.json from disk on each pass, so
                        // this checks the stored layout rather than one held in memory.
                        kept[i] = new Services.SettingsService(System.IO.Path.Combine(Program.MainDataPath, "settings.json")).Current.MovieList.Layout;
                    }
                }
            });

            // Two clicks from the classic layout give posters first and then details, with
            // PosterView and then Classic kept.
            Assert.Equal(new[] { View.LargeIcon, View.Details }, views);
            Assert.Equal(new[] { Models.Enums.MovieListLayout.PosterView, Models.Enums.MovieListLayout.Classic }, kept);
        }
    }
}
