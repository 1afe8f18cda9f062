/*
 * Lets a source list genres for a given MovieType, asynchronously.
 */
using MovieCollection.MovieLibrary.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportGenre
    {
        Task<List<GenreViewModel>> GetGenresAsync(MovieType type);
    }
}
