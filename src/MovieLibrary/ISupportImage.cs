/*
 * Lets a source fetch a title's images by source id and MovieType.
 */
using MovieCollection.MovieLibrary.Models;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportImage
    {
        Task<ImagesViewModel> GetImagesBySourceIdAsync(string sourceId, MovieType type);
    }
}
