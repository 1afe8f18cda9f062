/*
 * Resolves a name search to one full movie record from any IMovieSource: sources implementing
 * ISupportSingle answer directly, while others search, take the first hit and fetch its details by
 * source id.
 */
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection
{
    public static class SourceExtensions
    {
        public static async Task<MovieViewModel> GetSingleMovieByNameAsync(this IMovieSource movieSource, string name, MovieType type, string year = "")
        {
            if (movieSource is ISupportSingle singleSource)
            {
                return await singleSource.SearchByNameSingleAsync(name, type, year);
            }

            // A null result list counts as no hit, the same as an empty list.
            var firstResult = (await movieSource.SearchByNameAsync(name, type, year))?.FirstOrDefault();

            return firstResult is null
                ? throw new MovieNotFoundException()
                : await movieSource.GetMovieBySourceIdAsync(firstResult.SourceId, firstResult.Type);

        }
    }
}
