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
            if (movieSource is ISupportSingle ss)
            {
                return await ss.SearchByNameSingleAsync(name, type, year);
            }

            var query = (await movieSource.SearchByNameAsync(name, type, year))?.FirstOrDefault();

            return query is null
                ? throw new MovieNotFoundException()
                : await movieSource.GetMovieBySourceIdAsync(query.SourceId, query.Type);

        }
    }
}
