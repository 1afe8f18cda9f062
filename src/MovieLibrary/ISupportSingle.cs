/*
 * A name search that returns one movie rather than a list; the year is optional.
 */
using MovieCollection.MovieLibrary.Models;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportSingle
    {
        Task<MovieViewModel> SearchByNameSingleAsync(string name, MovieType type, string year = "");
    }
}
