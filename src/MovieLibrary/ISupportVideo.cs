/*
 * Lets a source fetch a title's videos by source id and MovieType.
 */
using MovieCollection.MovieLibrary.Models;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportVideo
    {
        Task<VideosViewModel> GetVideosBySourceIdAsync(string sourceId, MovieType type);
    }
}
