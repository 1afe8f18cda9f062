/*
 * Optional discovery capability for a source: recommendations for a title by its source id,
 * trending titles, and discovery that can also take genre ids, each for a given MovieType.
 */
using MovieCollection.MovieLibrary.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportDiscover
    {
        Task<List<MovieViewModel>> GetRecommendationsBySourceIdAsync(string sourceId, MovieType type);
        Task<List<MovieViewModel>> GetTrendingAsync(MovieType type);
        Task<List<MovieViewModel>> DiscoverAsync(MovieType type, List<int> genreIds = null);
    }
}
