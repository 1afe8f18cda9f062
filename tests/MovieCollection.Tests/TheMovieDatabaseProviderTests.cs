/*
 * Checks that the TMDb provider built by Essentials finds movies and series and maps their
 * details, translations, seasons and episodes. It runs against the data the constructor prepares.
 * Each test builds its own provider and chains calls, passing the SourceId from the first lookup
 * into the later ones.
 */
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.TheMovieDatabase.Enums;
using Xunit;

namespace MovieCollection.Tests
{
    /// <summary>The TMDb provider as the program builds it, against the stand-in server.</summary>
    public class TheMovieDatabaseProviderTests
    {
        public TheMovieDatabaseProviderTests()
        {
            // xUnit creates a new instance for each test, so this runs before every test.
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task SearchByNameGivesDetailsAndTranslation()
        {
            var provider = Essentials.GetTheMovieDatabaseProvider(PosterSize.W500);

            // The year narrows the match: the same name with "1990" gives null below.
            var movie = await provider.GetMovieByNameAsync("inception", MovieType.Movie, "2010");

            Assert.Equal("tt1375666", movie.ImdbId);
            Assert.Equal("2010", movie.Year);
            Assert.Equal(new[] { "Christopher Nolan" }, movie.Directors);
            Assert.Equal(new[] { "Leonardo DiCaprio", "Joseph Gordon-Levitt" }, movie.Cast.Select(x => x.Name));
            Assert.Equal("PG-13", movie.Rated);
            Assert.Equal("USA", movie.Country);
            // The PosterSize.W500 passed to the factory shows up as the /w500/ path segment.
            Assert.EndsWith("/w500/movie27205.png", movie.PosterUrl);
            Assert.Null(await provider.GetMovieByNameAsync("inception", MovieType.Movie, "1990"));

            // The SourceId and Type from the search result drive the translation lookup.
            var translations = await provider.GetTranslationsBySourceIdAsync(movie.SourceId, movie.Type);
            Assert.Equal("تلقین", translations.Single(x => x.Language == "Persian").Title);
        }

        [Fact]
        public async Task SearchByImdbIdFindsSeriesAndItsEpisodes()
        {
            var provider = Essentials.GetTheMovieDatabaseProvider();

            var series = await provider.GetMovieByImdbIdAsync("tt0903747");

            Assert.True(series.IsSeries);
            Assert.Equal("Breaking Bad", series.Title);
            Assert.Equal(new[] { "Vince Gilligan" }, series.Writers);
            // The id-only lookup must agree with the SourceId from the full lookup.
            Assert.Equal(series.SourceId, await provider.GetSourceIdByImdbIdAsync("tt0903747"));
            Assert.Equal(3, (await provider.GetSeasonBySourceIdAsync(series.SourceId, 1)).Episodes.Count);
            Assert.Equal("Grilled", (await provider.GetEpisodeBySourceIdAsync(series.SourceId, 2, 2)).Title);
            // An unknown IMDb id gives an empty collection rather than null.
            Assert.Empty(await provider.GetMoviesByImdbIdAsync("tt9999999"));
        }
    }
}
