/*
 * Declares the async contract for a movie data source: search by name or IMDb id, get a movie,
 * season or episode by the source's own id, and map an IMDb id to that id.
 */
using MovieCollection.MovieLibrary.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface IMovieSource
    {
        Task<List<MovieViewModel>> SearchByNameAsync(string name, MovieType type, string year = "");
        Task<MovieViewModel> SearchByImdbIdAsync(string imdbId);
        Task<MovieViewModel> GetMovieBySourceIdAsync(string sourceId, MovieType type);
        Task<SeasonViewModel> GetSeasonBySourceIdAsync(string sourceId, int season);
        Task<EpisodeViewModel> GetEpisodeBySourceIdAsync(string sourceId, int season, int episode);

        Task<string> GetSourceIdByImdbIdAsync(string imdbId);
    }
}
