/*
 * Checks the MyAnimeList provider the program builds, answered by the local server that
 * TestEnvironment starts: a name search, lookups by id, an id with no entry, and an anime's poster
 * list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.MovieLibrary;
using Xunit;

namespace MovieCollection.Tests
{
    /// <summary>The MyAnimeList provider as the program builds it, against the stand-in server.</summary>
    public class MyAnimeListProviderTests
    {
        public MyAnimeListProviderTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public async Task AnimeByNameAndById()
        {
            var provider = Essentials.GetMyAnimeListProvider();

            // Single throws unless the name search returns exactly one match.
            var series = (await provider.GetAnimesByNameAsync("cowboy")).Single();
            var movie = await provider.GetAnimeByIdAsync("199");

            Assert.Equal("Cowboy Bebop", series.Title);
            Assert.Equal(MovieType.Series, series.Type);
            Assert.Equal(MovieType.Movie, movie.Type);
            Assert.Equal("2001", movie.Year);
            Assert.Equal("124", movie.Runtime);
            Assert.Equal("Finished Airing", movie.Status);
            // The poster URL is expected to begin with the current MOVIECOLLECTION_SERVICES value,
            // so image links follow whatever address UseServices last set.
            Assert.StartsWith(Environment.GetEnvironmentVariable("MOVIECOLLECTION_SERVICES") + "/mal/cdn/images/anime/199/", movie.PosterUrl);
            Assert.Null(await provider.GetAnimeByIdAsync("404"));
            Assert.Equal(3, (await provider.GetAnimeImagesByIdAsync("199")).Posters.Count);
        }
    }
}
