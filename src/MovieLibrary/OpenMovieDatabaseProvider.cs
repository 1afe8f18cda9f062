/*
 * Wraps the Open Movie Database service and converts its responses into the library's movie,
 * season and episode view models. Each public method maps the library's movie type to a search
 * type where needed, and awaits the service without resuming on the captured context. It then
 * checks the response's success flag before mapping. Failed single lookups give null, while failed
 * list searches give an empty list. The shared mappers split the service's comma-separated text
 * into lists and accept only movie and series types.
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
    public class OpenMovieDatabaseProvider
    {
        private readonly OpenMovieDatabaseService _service;

        public OpenMovieDatabaseProvider(OpenMovieDatabaseService service)
        {
            _service = service;
        }

        public async Task<MovieViewModel> GetMovieByNameAsync(string query, MovieType type, string year = null)
		{
            var searchType = GetSearchType(type);
            var movie = await _service.SearchMovieAsync(query, year, searchType).ConfigureAwait(false);
            if (!movie.IsSuccess)
            {
                return null;
            }

            return GetViewModel(movie);
        }

        public async Task<List<MovieViewModel>> GetMoviesByNameAsync(string query, MovieType type, string year = null)
        {
            var searchType = GetSearchType(type);
            var movies = await _service.SearchMoviesAsync(query, year, searchType).ConfigureAwait(false);
            if (!movies.IsSuccess)
            {
                // A failed search yields an empty list, unlike the single-result lookups, which
                // return null.
                return new List<MovieViewModel>();
            }

            return movies.Items.Select(x => GetViewModel(x)).ToList();
        }

        public async Task<List<MovieViewModel>> GetMoviesByImdbIdAsync(string imdbId)
        {
            var items = new List<MovieViewModel>();
            var response = await _service.SearchMovieByImdbIdAsync(imdbId).ConfigureAwait(false);

            var movieTypes = new[]
            {
                MovieCollection.OpenMovieDatabase.Enums.MovieType.Movie,
                MovieCollection.OpenMovieDatabase.Enums.MovieType.Series,
            };

            // Tolerates a null response. Only movie and series types pass, so the list holds at
            // most one item and GetMovieType never sees another type.
            if (response?.IsSuccess == true && movieTypes.Contains(response.Type))
            {
                items.Add(GetViewModel(response));
            }

            return items;
        }

        public async Task<MovieViewModel> GetMovieByImdbIdAsync(string imdbId)
        {
            var response = await _service.SearchMovieByImdbIdAsync(imdbId).ConfigureAwait(false);
            if (!response.IsSuccess)
            {
                return null;
            }

            // Episodes and games give null; GetMovieType accepts only movie and series and throws
            // NotSupportedException for anything else.
            if (response.Type == MovieCollection.OpenMovieDatabase.Enums.MovieType.Episode ||
                response.Type == MovieCollection.OpenMovieDatabase.Enums.MovieType.Game)
            {
                return null;
            }

            return GetViewModel(response);
        }

        public async Task<EpisodeViewModel> GetEpisodeAsync(string imdbId, int season, int episode)
        {
            var response = await _service.SearchEpisodeAsync(imdbId, season, episode).ConfigureAwait(false);
            if (!response.IsSuccess)
            {
                return null;
            }

            // Carries only title and plot; the requested season and episode numbers are not copied
            // onto the view model.
            return new EpisodeViewModel()
            {
                Title = response.Title,
                Overview = response.Plot,
                Source = Source.OpenMovieDatabase,
                SourceObject = response
            };
        }

        public async Task<SeasonViewModel> GetSeasonAsync(string imdbId, int season)
		{
			var response = await _service.SearchSeasonAsync(imdbId, season).ConfigureAwait(false);
			if (!response.IsSuccess)
			{
				return null;
			}

			// The season number passed in labels both the season and every episode it contains.
			return new SeasonViewModel(season)
			{
				Title = response.Title,
				Episodes = GetViewModel(response.Episodes, season).ToList(),
				Source = Source.OpenMovieDatabase,
				SourceObject = response
			};
		}

		/// <summary>
		/// A null episode list gives an empty sequence. The mapping stays lazy until ToList in
		/// GetSeasonAsync runs it.
		/// </summary>
		private static IEnumerable<EpisodeViewModel> GetViewModel(IEnumerable<MovieCollection.OpenMovieDatabase.Models.Episode> episodes, int season)
		{
			if (episodes == null)
			{
				return Enumerable.Empty<EpisodeViewModel>();
			}

			// int.Parse runs on enumeration and throws for non-integer episode numbers such as
			// "N/A". Overview is set to an empty string rather than left null.
			return episodes.Select(x => new EpisodeViewModel()
			{
				Title = x.Title,
				Overview = string.Empty,
				SeasonNumber = season,
				EpisodeNumber = int.Parse(x.EpisodeNumber, CultureInfo.InvariantCulture),
				Source = Source.OpenMovieDatabase,
				SourceObject = x
			});
		}

        private static MovieViewModel GetViewModel(MovieCollection.OpenMovieDatabase.Models.Movie movie)
        {
            var viewModel = new MovieViewModel()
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
                Source = Source.OpenMovieDatabase,
                SourceObject = movie
            };

            // TotalSeasons arrives as text, and a value such as "N/A" leaves NumberOfSeasons at
            // its default.
            if (int.TryParse(movie.TotalSeasons, out var totalSeasons))
            {
                viewModel.NumberOfSeasons = totalSeasons;
            }

            viewModel.Genres.AddRange(SplitItems(movie.Genre));
            // Actors text such as "A, B" becomes two cast entries named "A" and "B".
            viewModel.Cast.AddRange(SplitItems(movie.Actors).Select(x => GetActorViewModel(x)));
            viewModel.Directors.AddRange(SplitItems(movie.Director));
            viewModel.Writers.AddRange(SplitItems(movie.Writer));

            return viewModel;
        }

        /// <summary>
        /// Search items keep Year unchanged, so a year range keeps its full text, unlike the
        /// full-record mapping.
        /// </summary>
        private static MovieViewModel GetViewModel(MovieCollection.OpenMovieDatabase.Models.SearchItem movie)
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
            return new ActorViewModel()
            {
                Name = value
            };
        }

        /// <summary>
        /// A range like "2010–2015" is cut to its first four characters, "2010". Blank input gives
        /// an empty string rather than null.
        /// </summary>
        private static string GetSingleYear(string year)
        {
            if (string.IsNullOrWhiteSpace(year))
            {
                return string.Empty;
            }

            if (year.Length <= 4)
            {
                return year;
            }

            return year.Substring(0, 4);
        }

        private static IEnumerable<string> SplitItems(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return Enumerable.Empty<string>();
            }

            // Splits on commas and trims each piece, so "a, ,b" yields "a", "" and "b".
            return value.Split(',').Select(x => x.Trim());
        }

        /// <summary>
        /// Only movie and series are supported, and any other type throws NotSupportedException, so
        /// callers filter episodes and games first.
        /// </summary>
        private static MovieType GetMovieType(OpenMovieDatabase.Enums.MovieType type)
        {
            return type switch
            {
                OpenMovieDatabase.Enums.MovieType.Movie => MovieType.Movie,
                OpenMovieDatabase.Enums.MovieType.Series => MovieType.Series,
                _ => throw new NotSupportedException()
            };
        }

        /// <summary>
        /// The reverse mapping for searches; any library movie type other than Movie or Series
        /// throws NotSupportedException.
        /// </summary>
        private static OpenMovieDatabase.Enums.SearchType GetSearchType(MovieType type)
        {
            return type switch
            {
                MovieType.Movie => OpenMovieDatabase.Enums.SearchType.Movie,
                MovieType.Series => OpenMovieDatabase.Enums.SearchType.Series,
                _ => throw new NotSupportedException()
            };
        }
    }
}
