/*
 * Adapts OpenMovieDatabaseService results into the library's view models, so that service can act
 * as an IMovieSource with single-result search. Most public methods map the requested type to the
 * service's search type, call the service, and either convert a successful result through the
 * GetViewModel overloads or throw a plain Exception carrying the service's error text. Source ids
 * here are IMDb ids, so the source-id methods forward to the IMDb-based ones unchanged.
 */
using MovieCollection.MovieLibrary.Models;
using MovieCollection.OpenMovieDatabase;
using MovieCollection.OpenMovieDatabase.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public class OpenMovieDatabaseAdapter : IMovieSource, ISupportSingle
    {
        /// <summary>
        /// This is the adapter's only state, and every call goes through it.
        /// </summary>
        private readonly OpenMovieDatabaseService _service;
        public OpenMovieDatabaseAdapter(OpenMovieDatabaseService service)
        {
            _service = service;
        }
        /// <summary>
        /// Returns one full record from the service's single-title lookup, so SourceExtensions
        /// skips its search-then-fetch round trip for this source.
        /// </summary>
        public async Task<MovieViewModel> SearchByNameSingleAsync(string name, MovieType movieType, string year = "")
        {
            var type = GetSearchType(movieType);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            var result = await _service.SearchMovieAsync(name, year, type).ConfigureAwait(false);

            return result.IsSuccess
                ? GetViewModel(result)
                : throw new Exception(result.Error);
        }
        /// <summary>
        /// Search hits are the short SearchItem form, so only id, title, year, poster and type are
        /// filled in each view model.
        /// </summary>
        public async Task<List<MovieViewModel>> SearchByNameAsync(string name, MovieType movieType, string year = "")
        {
            var type = GetSearchType(movieType);
            var result = await _service.SearchMoviesAsync(name, year, type).ConfigureAwait(false);

            return result.IsSuccess
                ? result.Items.Select(x => GetViewModel(x)).ToList()
                : throw new Exception(result.Error);
        }
        public async Task<MovieViewModel> SearchByImdbIdAsync(string imdbId)
        {
            var result = await _service.SearchMovieByImdbIdAsync(imdbId).ConfigureAwait(false);

            return result.IsSuccess
                ? GetViewModel(result)
                : throw new Exception(result.Error);
        }
        /// <summary>
        /// movieType is not used; the source id is passed straight on as an IMDb id.
        /// </summary>
        public async Task<MovieViewModel> GetMovieBySourceIdAsync(string sourceId, MovieType movieType)
        {
            return await SearchByImdbIdAsync(sourceId).ConfigureAwait(false);
        }
        public async Task<EpisodeViewModel> GetEpisodeAsync(string imdbId, int season, int episode)
        {
            var result = await _service.SearchEpisodeAsync(imdbId, season, episode).ConfigureAwait(false);

            // Only title and plot are copied; SeasonNumber and EpisodeNumber stay unset in this
            // view model.
            return result.IsSuccess
                ? new EpisodeViewModel() { Title = result.Title, Overview = result.Plot, Source=Source.OpenMovieDatabase, SourceObject = result }
                : throw new Exception(result.Error);
        }
        public async Task<SeasonViewModel> GetSeasonAsync(string imdbId, int season)
        {
            var result = await _service.SearchSeasonAsync(imdbId, season).ConfigureAwait(false);

            // A null episode list from the helper becomes an empty list, so Episodes is never null
            // on success.
            return result.IsSuccess
                ? new SeasonViewModel(season) { Title = result.Title, Episodes = GetViewModel(result.Episodes, season)?.ToList() ?? new List<EpisodeViewModel>(), Source = Source.OpenMovieDatabase, SourceObject = result }
                : throw new Exception(result.Error);
        }
        /// <summary>
        /// Source ids for this adapter are IMDb ids, so no lookup is made and the id comes back as
        /// is.
        /// </summary>
        public Task<string> GetSourceIdByImdbIdAsync(string imdbId)
        {
            return Task.FromResult(imdbId);
        }
        public async Task<EpisodeViewModel> GetEpisodeBySourceIdAsync(string sourceId, int season, int episode)
        {
            return await GetEpisodeAsync(sourceId, season, episode).ConfigureAwait(false);
        }
        public async Task<SeasonViewModel> GetSeasonBySourceIdAsync(string sourceId, int season)
        {
            return await GetSeasonAsync(sourceId, season).ConfigureAwait(false);
        }
        #region Helper methods
        private static IEnumerable<EpisodeViewModel> GetViewModel(IEnumerable<OpenMovieDatabase.Models.Episode> episodes, int season)
        {
            // Returning null rather than an empty sequence lets GetSeasonAsync supply the empty
            // list.
            if (episodes == null) { return null; }

            // The projection is lazy, but GetSeasonAsync calls ToList at once, so a non-numeric
            // EpisodeNumber raises FormatException inside GetSeasonAsync.
            return episodes.Select(x =>
            new EpisodeViewModel()
            {
                Title = x.Title,
                Overview = string.Empty,
                SeasonNumber = season,
                EpisodeNumber = int.Parse(x.EpisodeNumber, CultureInfo.InvariantCulture),
                Source = Source.OpenMovieDatabase,
                SourceObject = x
            });
        }
        /// <summary>
        /// This is the detail mapping. Genres, Cast, Directors and Writers come out null, not
        /// empty, when the source field is blank or "N/A".
        /// </summary>
        private static MovieViewModel GetViewModel(OpenMovieDatabase.Models.Movie movie)
        {
            return new MovieViewModel()
            {
                SourceId = movie.ImdbId,
                Title = movie.Title,
                Year = GetSingleYear(movie.Year),
                ReleaseDate = movie.Released,
                Rated = movie.Rated,
                Language = movie.Language,
                Awards = movie.Awards,
                PosterUrl = movie.Poster,
                Country = movie.Country,
                ImdbId = movie.ImdbId,
                ImdbRating = movie.GetImdbRating(),
                ImdbVotes = movie.ImdbVotes,
                MetaScore = movie.GetMetaScore(),
                Runtime = movie.Runtime,
                Overview = movie.Plot,
                Type = GetMovieType(movie.Type),
                Genres = SplitItems(movie.Genre)?.ToList(),
                Cast = SplitItems(movie.Actors)?.Select(x => GetActorViewModel(x)).ToList(),
                Directors = SplitItems(movie.Director)?.ToList(),
                Writers = SplitItems(movie.Writer)?.ToList(),
                Source = Source.OpenMovieDatabase,
                SourceObject=movie
            };
        }
        /// <summary>
        /// Keeps the first four characters, so "2011–2019" yields "2011". Blank input gives an
        /// empty string, and values of four characters or fewer pass through unchanged.
        /// </summary>
        private static string GetSingleYear(string year)
        {
            if (string.IsNullOrWhiteSpace(year))
                return string.Empty;

            if (year.Length <= 4)
                return year;

            return year.Substring(0, 4);
        }
        /// <summary>
        /// Unlike the detail overload, Year is copied untouched here, so a multi-year value is not
        /// trimmed in search results.
        /// </summary>
        private static MovieViewModel GetViewModel(OpenMovieDatabase.Models.SearchItem movie)
        {
            return new MovieViewModel()
            {
                SourceId = movie.ImdbId,
                Title = movie.Title,
                Year = movie.Year,
                PosterUrl = movie.Poster,
                ImdbId = movie.ImdbId,
                Type = GetMovieType(movie.Type),
                Source = Source.OpenMovieDatabase,
                SourceObject = movie
            };
        }
        private static ActorViewModel GetActorViewModel(string value)
        {
            return new ActorViewModel() { Name = value };
        }
        /// <summary>
        /// Turns "Drama, Crime" into "Drama" and "Crime". A doubled comma keeps an empty item, so
        /// "a,,b" gives "a", "" and "b".
        /// </summary>
        private static IEnumerable<string> SplitItems(string value)
        {
            if (string.IsNullOrWhiteSpace(value) || value.Equals("N/A", StringComparison.InvariantCultureIgnoreCase))
                return null;

            return value.Split(',').Select(x => x.Trim());
        }
        /// <summary>
        /// Only Movie and Series map. Any other value throws NotSupportedException, and in
        /// SearchByNameAsync one such item fails the whole list.
        /// </summary>
        private static MovieType GetMovieType(OpenMovieDatabase.Enums.MovieType type)
        {
            return type switch
            {
                OpenMovieDatabase.Enums.MovieType.Movie => MovieType.Movie,
                OpenMovieDatabase.Enums.MovieType.Series => MovieType.Series,
                _ => throw new NotSupportedException(),
            };
        }
        /// <summary>
        /// Any other MovieType throws NotSupportedException before the service is called.
        /// </summary>
        private static SearchType GetSearchType(MovieType type)
        {
            return type switch
            {
                MovieType.Movie => SearchType.Movie,
                MovieType.Series => SearchType.Series,
                _ => throw new NotSupportedException(),
            };
        }
        #endregion
    }
}
