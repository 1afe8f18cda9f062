/*
 * Single lookups catch only MovieNotFoundException, so network and parse errors still reach the
 * caller. The list form for IMDb ids is built on the single lookup, and translations call the TMDb
 * service directly.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.TheMovieDatabase;
using MovieCollection.TheMovieDatabase.Enums;
using MovieCollection.TheMovieDatabase.Models;

namespace MovieCollection.MovieLibrary
{
    /// <summary>
    /// The program's TMDb source: <see cref="TheMovieDatabaseAdapter"/> under the names its callers use.
    /// A search that finds nothing gives null or an empty list.
    /// </summary>
    public class TheMovieDatabaseProvider : TheMovieDatabaseAdapter
    {
        /// <summary>
        /// Kept here because the translation calls go to the service itself, not through the
        /// adapter.
        /// </summary>
        private readonly TheMovieDatabaseService _service;

        public TheMovieDatabaseProvider(TheMovieDatabaseService service, PosterSize posterSize = PosterSize.W500)
            : base(service, posterSize)
        {
            _service = service;
        }

        /// <summary>
        /// Passes straight to the adapter's name search.
        /// </summary>
        public Task<List<MovieViewModel>> GetMoviesByNameAsync(string name, MovieType type, string year = "") =>
            SearchByNameAsync(name, type, year);

        public async Task<MovieViewModel> GetMovieByNameAsync(string name, MovieType type, string year = "")
        {
            try
            {
                // Only the not-found case becomes null; any other exception propagates.
                return await this.GetSingleMovieByNameAsync(name, type, year).ConfigureAwait(false);
            }
            catch (MovieNotFoundException)
            {
                return null;
            }
        }

        public async Task<MovieViewModel> GetMovieByImdbIdAsync(string imdbId)
        {
            try
            {
                return await SearchByImdbIdAsync(imdbId).ConfigureAwait(false);
            }
            catch (MovieNotFoundException)
            {
                return null;
            }
        }

        public async Task<List<MovieViewModel>> GetMoviesByImdbIdAsync(string imdbId)
        {
            var movie = await GetMovieByImdbIdAsync(imdbId).ConfigureAwait(false);
            // Gives a list of zero or one movie, so callers can treat an IMDb lookup like a search
            // that returns a list.
            return movie == null ? new List<MovieViewModel>() : new List<MovieViewModel> { movie };
        }

        public async Task<List<TranslationViewModel>> GetTranslationsBySourceIdAsync(string sourceId, MovieType type)
        {
            // Throws FormatException when sourceId is not an integer in invariant format.
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            // Only Series uses the TV endpoint; Movie, Episode and Game all query movie
            // translations.
            var result = type == MovieType.Series
                ? await _service.GetTVShowTranslationsAsync(id).ConfigureAwait(false)
                : await _service.GetMovieTranslationsAsync(id).ConfigureAwait(false);

            // One entry per translation. Title falls back to Name when Title is blank or missing.
            return result.Translations
                .Select(x => new TranslationViewModel
                {
                    Language = x.EnglishName,
                    Title = string.IsNullOrWhiteSpace(x.Data?.Title) ? x.Data?.Name : x.Data.Title,
                    Overview = x.Data?.Overview,
                })
                .ToList();
        }
    }
}
