/*
 * Adapts a TheMovieDatabaseService client to the library's source interfaces by calling the
 * service and mapping its result types onto the library's view models. Public methods parse the
 * string source id to an int where one is given, choose the movie or TV endpoint from MovieType,
 * and map each result through an overloaded GetViewModel. Detail lookups then pass the basic model
 * through GetAdditional, which adds credits, rating, runtime, genres and country. The only mutable
 * state is PosterSize, which is read each time a poster URL is built. MovieType values other than
 * Movie and Series end in NotImplementedException.
 */
using System;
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
    /// Keeps no cache, so every public call goes to the service.
    /// </summary>
    public class TheMovieDatabaseAdapter : IMovieSource, ISupportVideo, ISupportCollection, ISupportActor, ISupportImage, ISupportDiscover, ISupportGenre
    {
        /// <summary>
        /// Used both for the requests and for turning image paths into URLs.
        /// </summary>
        private readonly TheMovieDatabaseService _service;

        /// <summary>
        /// posterSize defaults to W500 and can be changed later through PosterSize.
        /// </summary>
        public TheMovieDatabaseAdapter(TheMovieDatabaseService service, PosterSize posterSize = PosterSize.W500)
        {
            _service = service;
            PosterSize = posterSize;
        }

        /// <summary>
        /// Read at mapping time by the movie and TV mappers, the series branch of GetAdditional and
        /// OptionsUrl of poster images, so a change affects only models built afterwards.
        /// </summary>
        public PosterSize PosterSize { get; set; }

        public async Task<List<MovieViewModel>> SearchByNameAsync(string name,
            MovieType movieType, string year = "")
        {
            // A year that does not parse, including the empty default, becomes null so the search
            // is not filtered by year; for example "1999" gives 1999 and "199x" gives null.
            var intYear = int.TryParse(year, out var temp) ? (int?)temp : null;
            var models = new List<MovieViewModel>();
            if (movieType == MovieType.Movie)
            {
                // Search hits are mapped without a detail call, so runtime, cast, credits and
                // rating stay unset on these models.
                var movies = await _service.SearchMoviesAsync(name, intYear).ConfigureAwait(false);
                foreach (var movie in movies.Results)
                {
                    models.Add(GetViewModel(movie));
                }
            }
            else if (movieType == MovieType.Series)
            {
                var tvshows = await _service.SearchTVShowsAsync(name, intYear).ConfigureAwait(false);
                foreach (var tvshow in tvshows.Results)
                {
                    models.Add(GetViewModel(tvshow));
                }
            }
            else
            {
                throw new NotImplementedException();
            }

            return models;
        }

        /// <summary>
        /// Movie matches are checked before TV matches, so an id that returns both yields the
        /// movie.
        /// </summary>
        public async Task<MovieViewModel> SearchByImdbIdAsync(string imdbId)
        {
            var result = await _service.FindByExternalIdAsync(imdbId, "imdb_id").ConfigureAwait(false);
            MovieViewModel movie;
            if (result.MovieResults.Any())
            {
                movie = GetViewModel(result.MovieResults.FirstOrDefault());
                // SourceId was produced by the mapper with the invariant culture, so it parses
                // back to the same id for the detail request.
                var movieId = int.Parse(movie.SourceId, CultureInfo.InvariantCulture);
                var extended = await _service.GetMovieDetailsAsync(movieId).ConfigureAwait(false);
                return GetAdditional(movie, extended);
            }

            if (result.TVResults.Any())
            {
                movie = GetViewModel(result.TVResults.FirstOrDefault());
                var tvShowId = int.Parse(movie.SourceId, CultureInfo.InvariantCulture);
                var extended = await _service.GetTVShowDetailsAsync(tvShowId).ConfigureAwait(false);
                return GetAdditional(movie, extended);
            }

            // Reached when the lookup returns neither a movie nor a TV match.
            throw new MovieNotFoundException();
        }

        /// <summary>
        /// sourceId must be an integer string, or int.Parse throws. The details object is mapped
        /// twice: first by GetViewModel for the basic fields, then by GetAdditional for the
        /// extended ones.
        /// </summary>
        public async Task<MovieViewModel> GetMovieBySourceIdAsync(string sourceId, MovieType movieType)
        {
            var movieId = int.Parse(sourceId, CultureInfo.InvariantCulture);
            if (movieType == MovieType.Movie)
            {
                var extended = await _service.GetMovieDetailsAsync(movieId).ConfigureAwait(false);
                var movie = GetViewModel(extended);
                return GetAdditional(movie, extended);
            }

            if (movieType == MovieType.Series)
            {
                var tvshow = await _service.GetTVShowDetailsAsync(movieId).ConfigureAwait(false);
                var movie = GetViewModel(tvshow);
                return GetAdditional(movie, tvshow);
            }

            throw new NotImplementedException();
        }

        public async Task<CollectionViewModel> SearchCollectionByNameAsync(string collectionName)
        {
            // Only the first search hit is used; a second request fetches that collection's parts.
            var results = await _service.SearchCollectionsAsync(collectionName).ConfigureAwait(false);
            var result = results.Results.FirstOrDefault();
            if (result == null)
            {
                throw new MovieNotFoundException();
            }

            var collection = await _service.GetCollectionDetailsAsync(result.Id).ConfigureAwait(false);

            // Each part is mapped with the movie mapper, so the parts carry basic fields only.
            var model = new CollectionViewModel()
            {
                Title = collection.Name,
                Movies = collection.Parts.Select(x => GetViewModel(x)).ToList(),
                SourceObject = collection,
                Source = Source.TheMovieDatabase,
            };

            return model;
        }

        public async Task<List<ActorViewModel>> SearchActorsByNameAsync(string actorName)
        {
            // Each person in Results is mapped as is; no detail request is made.
            var result = await _service.SearchPeopleAsync(actorName).ConfigureAwait(false);
            return result.Results.Select(x => GetViewModel(x)).ToList();
        }

        /// <summary>
        /// Uses only the Cast lists of the movie and TV credits. Movies come before series in the
        /// result, and titles are not de-duplicated.
        /// </summary>
        public async Task<List<MovieViewModel>> GetActorMoviesBySourceIdAsync(string sourceId)
        {
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            // The two credit requests run one after the other, not in parallel.
            var movieCredits = await _service.GetPersonMovieCreditsAsync(id).ConfigureAwait(false);
            var seriesCredits = await _service.GetPersonTVShowCreditsAsync(id).ConfigureAwait(false);
            IEnumerable<MovieViewModel> movies = movieCredits.Cast.Select(x => GetViewModel(x));
            IEnumerable<MovieViewModel> tvShows = seriesCredits.Cast.Select(x => GetViewModel(x));
            return movies.Concat(tvShows).ToList();
        }

        public async Task<List<MovieViewModel>> GetRecommendationsBySourceIdAsync(string sourceId, MovieType movieType)
        {
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            if (movieType == MovieType.Movie)
            {
                var movieResult = await _service.GetMovieRecommendationsAsync(id).ConfigureAwait(false);
                return movieResult.Results.Select(x => GetViewModel(x)).ToList();
            }

            if (movieType == MovieType.Series)
            {
                var seriesResult = await _service.GetTVShowRecommendationsAsync(id).ConfigureAwait(false);
                return seriesResult.Results.Select(x => GetViewModel(x)).ToList();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// The trending window is fixed to one day.
        /// </summary>
        public async Task<List<MovieViewModel>> GetTrendingAsync(MovieType movieType)
        {
            if (movieType == MovieType.Movie)
            {
                var result = await _service.GetTrendingMoviesAsync(TimeWindow.Day).ConfigureAwait(false);
                return result.Results.Select(x => GetViewModel(x)).ToList();
            }

            if (movieType == MovieType.Series)
            {
                var result = await _service.GetTrendingTVShowsAsync(TimeWindow.Day).ConfigureAwait(false);
                return result.Results.Select(x => GetViewModel(x)).ToList();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// A null or empty genreIds list sends no genre filter. For example, an empty list becomes
        /// null and gives unfiltered results, while {28} filters by that genre id.
        /// </summary>
        public async Task<List<MovieViewModel>> DiscoverAsync(MovieType movieType, List<int> genreIds = null)
        {
            if (movieType == MovieType.Movie)
            {
                var result = await _service.DiscoverMoviesAsync(
                    new NewDiscoverMovie()
                    {
                        WithGenreIds = genreIds != null && genreIds.Any() ? genreIds : null,
                    })
                    .ConfigureAwait(false);
                return result.Results.Select(GetViewModel).ToList();
            }

            if (movieType == MovieType.Series)
            {
                var result = await _service.DiscoverTVShowsAsync(
                    new NewDiscoverTVShow()
                    {
                        WithGenreIds = genreIds != null && genreIds.Any() ? genreIds : null,
                    })
                    .ConfigureAwait(false);
                return result.Results.Select(GetViewModel).ToList();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Checks TV matches before movie matches, the reverse of SearchByImdbIdAsync, so an id
        /// with both yields the TV id here. The returned id does not say which type it belongs to.
        /// </summary>
        public async Task<string> GetSourceIdByImdbIdAsync(string imdbId)
        {
            var result = await _service.FindByExternalIdAsync(imdbId, "imdb_id").ConfigureAwait(false);
            if (result.TVResults.Any())
            {
                return result.TVResults.FirstOrDefault()!.Id.ToString(CultureInfo.InvariantCulture);
            }

            if (result.MovieResults.Any())
            {
                return result.MovieResults.FirstOrDefault()!.Id.ToString(CultureInfo.InvariantCulture);
            }

            throw new MovieNotFoundException();
        }

        /// <summary>
        /// Only title and overview are copied from the episode details onto the model.
        /// </summary>
        public async Task<EpisodeViewModel> GetEpisodeBySourceIdAsync(string sourceId, int season, int episode)
        {
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            var result = await _service.GetTVShowEpisodeDetailsAsync(id, season, episode).ConfigureAwait(false);
            return new EpisodeViewModel()
            {
                Title = result.Name,
                Overview = result.Overview,
                Source = Source.TheMovieDatabase,
                SourceObject = result,
            };
        }

        public async Task<SeasonViewModel> GetSeasonBySourceIdAsync(string sourceId, int season)
        {
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            var result = await _service.GetTVShowSeasonDetailsAsync(id, season).ConfigureAwait(false);
            // The season number comes from the argument. Episodes are mapped with the
            // SeasonEpisode overload, which takes each episode's numbers from the service data.
            return new SeasonViewModel(season)
            {
                Title = result.Name,
                Episodes = result.Episodes.Select(x => GetViewModel(x)).ToList(),
                Source = Source.TheMovieDatabase,
                SourceObject = result,
            };
        }

        /// <summary>
        /// Only the Posters collection of the image result is mapped.
        /// </summary>
        public async Task<ImagesViewModel> GetImagesBySourceIdAsync(string sourceId, MovieType movieType)
        {
            ImagesResult result;
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            if (movieType == MovieType.Movie)
            {
                result = await _service.GetMovieImagesAsync(id).ConfigureAwait(false);
            }
            else if (movieType == MovieType.Series)
            {
                result = await _service.GetTVShowImagesAsync(id).ConfigureAwait(false);
            }
            else
            {
                throw new NotImplementedException();
            }

            return new ImagesViewModel()
            {
                Posters = result.Posters.Select(x => GetPosterImageViewModel(x)).ToList(),
            };
        }

        public async Task<List<GenreViewModel>> GetGenresAsync(MovieType movieType)
        {
            GenresResult result;
            if (movieType == MovieType.Movie)
            {
                result = await _service.GetMovieGenresAsync().ConfigureAwait(false);
            }
            else if (movieType == MovieType.Series)
            {
                result = await _service.GetTVShowGenresAsync().ConfigureAwait(false);
            }
            else
            {
                throw new NotImplementedException();
            }

            return result.Genres.Select(GetViewModel).ToList();
        }

        /// <summary>
        /// Each video's Link is built by GetVideoUrl from its site and key.
        /// </summary>
        public async Task<VideosViewModel> GetVideosBySourceIdAsync(string sourceId, MovieType movieType)
        {
            BasicResult<Video> results;
            var id = int.Parse(sourceId, CultureInfo.InvariantCulture);
            if (movieType == MovieType.Movie)
            {
                results = await _service.GetMovieVideosAsync(id).ConfigureAwait(false);
            }
            else if (movieType == MovieType.Series)
            {
                results = await _service.GetTVShowVideosAsync(id).ConfigureAwait(false);
            }
            else
            {
                throw new NotImplementedException();
            }

            return new VideosViewModel()
            {
                Videos = results.Results.Select(x => GetViewModel(x)).ToList(),
            };
        }

        /// <summary>
        /// The site name must match "YouTube" exactly, case included, to become a watch URL. For
        /// any other site the bare key is returned unchanged as the link.
        /// </summary>
        private static string GetVideoUrl(string site, string key)
        {
            if (site == "YouTube")
            {
                return "https://www.youtube.com/watch?v=" + key;
            }

            return key;
        }

        /// <summary>
        /// Returns the first non-blank certification, in the order the results and their release
        /// dates are enumerated. It returns an empty string when the input is null or has no
        /// certification.
        /// </summary>
        private static string GetRated(IEnumerable<ReleaseDatesResult> results)
        {
            if (results == null)
            {
                return string.Empty;
            }

            // The foreach returns on its first item, so it acts as a first-match search over the
            // flattened release dates.
            foreach (var item in results
                .SelectMany(result => result.ReleaseDates
                    .Where(item => !string.IsNullOrWhiteSpace(item.Certification))))
            {
                return item.Certification;
            }

            return string.Empty;
        }

        private static string GetLanguageName(string code)
        {
            switch (code)
            {
                // "cn" and "sh" get fixed names before the CultureInfo lookup is tried.
                case "cn":
                    return "Chinese";
                case "sh":
                    return "Serbo-Croatian";
                default:
                try
                {
                    // Other codes use the culture's English name, so "en" gives "English". A code
                    // that is not a known culture is returned unchanged.
                    return new CultureInfo(code).EnglishName;
                }
                catch (CultureNotFoundException)
                {
                    return code;
                }
            }
        }

        /// <summary>
        /// Turns a region code into its English name, so "US" gives "United States".
        /// </summary>
        private static string GetCountryName(string code)
        {
            try
            {
                return new RegionInfo(code).EnglishName;
            }
            catch (ArgumentException)
            {
                return code;
            }
        }

        /// <summary>
        /// Shortens country names by exact, case-sensitive match, so "United States of America" and
        /// "United States" both give "USA". Any other name passes through unchanged.
        /// </summary>
        private static string GetNormalizedCountryName(string name)
        {
            switch (name)
            {
                case "United Kingdom":
                    return "UK";
                case "United States":
                case "United States of America":
                case "US":
                    return "USA";
                default:
                    return name;
            }
        }

        /// <summary>
        /// Copies season and episode numbers from the service data onto the model.
        /// </summary>
        private static EpisodeViewModel GetViewModel(SeasonEpisode episode)
        {
            return new EpisodeViewModel()
            {
                Title = episode.Name,
                Overview = episode.Overview,
                SeasonNumber = episode.SeasonNumber,
                EpisodeNumber = episode.EpisodeNumber,
                Source = Source.TheMovieDatabase,
                SourceObject = episode,
            };
        }

        private static VideoViewModel GetViewModel(Video video)
        {
            return new VideoViewModel()
            {
                Key = video.Key,
                Site = video.Site,
                Type = video.Type,
                Title = video.Name,
                SourceObject = video,
                Source = Source.TheMovieDatabase,
                Link = GetVideoUrl(video.Site, video.Key),
            };
        }

        /// <summary>
        /// Takes the first four characters as the year, so "2010-07-16" gives "2010". Null, empty
        /// or shorter strings give an empty string. The characters are not checked to be digits.
        /// </summary>
        private static string GetYearFromDate(string date)
        {
            if (string.IsNullOrEmpty(date) || date.Length < 4)
            {
                return string.Empty;
            }

            return date.Substring(0, 4);
        }

        /// <summary>
        /// Mutates the model it is passed and returns that same instance.
        /// </summary>
        private MovieViewModel GetAdditional(MovieViewModel model, MovieDetails movieDetails)
        {
            model.ImdbId = movieDetails.ImdbId;
            // Runtime stays null when the details carry none.
            model.Runtime = movieDetails.Runtime?.ToString(CultureInfo.InvariantCulture);
            // Falls back to the first spoken language that has a name, only when Language is still
            // null or empty.
            if (string.IsNullOrEmpty(model.Language))
            {
                model.Language = movieDetails.SpokenLanguages
                    .Where(l => !string.IsNullOrEmpty(l.Name))
                    .Select(l => l.Name)
                    .FirstOrDefault();
            }

            // Only the first production country is used. Its Name is already a full name, so it is
            // normalized without a region lookup.
            var country = movieDetails.ProductionCountries?.FirstOrDefault();
            if (country != null)
            {
                model.Country = GetNormalizedCountryName(country.Name);
            }

            // Directors and Writers are null when Credits or Crew is missing, and may be empty
            // lists otherwise. Job titles must match exactly.
            model.Directors = movieDetails.Credits?.Crew?
                .Where(x => x.Job == "Director" || x.Job == "Directing")
                .Select(x => x.Name)
                .ToList();

            model.Writers = movieDetails.Credits?.Crew?
                .Where(x => x.Job == "Writer" || x.Job == "Screenplay" || x.Job == "Writing")
                .Select(x => x.Name)
                .ToList();

            // Genres is read without a null check, so the details are expected to carry a genre
            // list.
            model.Genres = movieDetails.Genres
                .Select(x => x.Name)
                .ToList();

            model.Cast = movieDetails.Credits?.Cast?
                .Select(x => GetViewModel(x))
                .ToList();

            // Tries certifications by country in order: US, GB, CA, DE, FR, then any country. For
            // example, with no US certification and a GB "15", Rated becomes "15".
            model.Rated = GetRated(movieDetails.ReleaseDates?.Results.Where(x => x.Iso31661 == "US"));
            if (string.IsNullOrWhiteSpace(model.Rated))
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results.Where(x => x.Iso31661 == "GB"));
            }

            if (string.IsNullOrWhiteSpace(model.Rated))
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results.Where(x => x.Iso31661 == "CA"));
            }

            if (string.IsNullOrWhiteSpace(model.Rated))
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results.Where(x => x.Iso31661 == "DE"));
            }

            if (string.IsNullOrWhiteSpace(model.Rated))
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results.Where(x => x.Iso31661 == "FR"));
            }

            if (string.IsNullOrWhiteSpace(model.Rated))
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results);
            }

            // A "-" rating is replaced by a new scan of all countries, which returns the first
            // non-blank certification in enumeration order.
            if (model.Rated == "-")
            {
                model.Rated = GetRated(movieDetails.ReleaseDates?.Results);
            }

            // SourceObject is set to the full details, replacing the basic result the model was
            // built from.
            model.Source = Source.TheMovieDatabase;
            model.SourceObject = movieDetails;

            return model;
        }

        private MovieViewModel GetAdditional(MovieViewModel model, TVShowDetails tvshow)
        {
            // Only the first listed episode run time becomes Runtime.
            var runtime = tvshow.EpisodeRunTime?.FirstOrDefault();
            if (runtime.HasValue)
            {
                model.Runtime = runtime.Value.ToString(CultureInfo.InvariantCulture);
            }

            model.ImdbId = tvshow.ExternalIds?.ImdbId;
            model.Year = GetYearFromDate(tvshow.FirstAirDate);

            // Uses only the US content rating, with no fallback, so Rated is null when there is
            // none.
            model.Rated = tvshow.ContentRatings?.Results
                .Where(x => x.Iso31661 == "US")
                .FirstOrDefault()?.Rating;

            model.Genres = tvshow.Genres
                .Select(x => x.Name)
                .ToList();
            // When Credits is null, Cast, Directors and Writers keep whatever the model already
            // held.
            if (tvshow.Credits != null)
            {
                model.Cast = tvshow.Credits.Cast
                    .Select(x => GetViewModel(x))
                    .ToList();

                model.Directors = tvshow.Credits.Crew
                    .Where(x => x.Job == "Director" || x.Job == "Directing")
                    .Select(x => x.Name)
                    .ToList();

                model.Writers = tvshow.Credits.Crew
                    .Where(x => x.Job == "Writer" || x.Job == "Screenplay" || x.Job == "Writing")
                    .Select(x => x.Name)
                    .ToList();
                // With no writers credited, falls back first to the show's creators and then to
                // crew listed as Executive Producer. For example, a show with no writer credits
                // and an empty CreatedBy list gets its executive producers as Writers.
                if (model.Writers == null || !model.Writers.Any())
                {
                    var creators = tvshow.CreatedBy
                        .Select(x => x.Name).ToList();
                    if (creators == null || !creators.Any())
                    {
                        model.Writers = tvshow.Credits.Crew
                            .Where(x => x.Job == "Executive Producer")
                            .Select(x => x.Name)
                            .ToList();
                    }
                    else
                    {
                        model.Writers = creators;
                    }
                }
            }

            // Recomputes the poster URL with the current PosterSize.
            model.PosterUrl = _service.GetPosterImageUrl(tvshow.PosterPath, PosterSize);

            model.Source = Source.TheMovieDatabase;
            model.SourceObject = tvshow;
            return model;
        }

        /// <summary>
        /// Sets no Source here; GetAdditional sets it for detailed models. Year is derived from
        /// ReleaseDate.
        /// </summary>
        private MovieViewModel GetViewModel(BaseMovie movie)
        {
            return new MovieViewModel()
            {
                Title = movie.Title,
                Type = MovieType.Movie,
                Overview = movie.Overview,
                ReleaseDate = movie.ReleaseDate,
                Year = GetYearFromDate(movie.ReleaseDate),
                Language = GetLanguageName(movie.OriginalLanguage),
                PosterUrl = _service.GetPosterImageUrl(movie.PosterPath, PosterSize),
                SourceId = movie.Id.ToString(CultureInfo.InvariantCulture),
            };
        }

        /// <summary>
        /// The series version also sets Country from the first origin-country code.
        /// </summary>
        private MovieViewModel GetViewModel(BaseTVShow tvshow)
        {
            var model = new MovieViewModel()
            {
                Title = tvshow.Name,
                Type = MovieType.Series,
                Overview = tvshow.Overview,
                ReleaseDate = tvshow.FirstAirDate,
                Year = GetYearFromDate(tvshow.FirstAirDate),
                Language = GetLanguageName(tvshow.OriginalLanguage),
                PosterUrl = _service.GetPosterImageUrl(tvshow.PosterPath, PosterSize),
                SourceId = tvshow.Id.ToString(CultureInfo.InvariantCulture),
            };
            var firstCountry = tvshow.OriginCountry?.FirstOrDefault();
            if (firstCountry != null)
            {
                // The region lookup is followed by normalization, so "GB" becomes "United Kingdom"
                // and then "UK".
                var country = GetCountryName(firstCountry);
                model.Country = GetNormalizedCountryName(country);
            }

            return model;
        }

        /// <summary>
        /// Profile images always use W185, whatever PosterSize is set to.
        /// </summary>
        private ActorViewModel GetViewModel(Person person)
        {
            return new ActorViewModel()
            {
                Id = person.Id,
                Name = person.Name,
                SourceObject = person,
                Source = Source.TheMovieDatabase,
                ImageUrl = _service.GetProfileImageUrl(person.ProfilePath, ProfileSize.W185),
            };
        }

        private ActorViewModel GetViewModel(Cast item)
        {
            return new ActorViewModel()
            {
                Id = item.Id,
                Name = item.Name,
                ImageUrl = _service.GetProfileImageUrl(item.ProfilePath, ProfileSize.W185),
                Source = Source.TheMovieDatabase,
                SourceObject = item,
            };
        }

        /// <summary>
        /// Builds three URLs from the same file path: the original size, a W154 thumbnail, and the
        /// adapter's current PosterSize.
        /// </summary>
        private ImageViewModel GetPosterImageViewModel(Image item)
        {
            return new ImageViewModel()
            {
                OriginalUrl = _service.GetPosterImageUrl(item.FilePath, PosterSize.Original),
                ThumbnailUrl = _service.GetPosterImageUrl(item.FilePath, PosterSize.W154),
                OptionsUrl = _service.GetPosterImageUrl(item.FilePath, PosterSize),
                Source = Source.TheMovieDatabase,
                SourceObject = item,
            };
        }

        private GenreViewModel GetViewModel(Genre item)
        {
            return new GenreViewModel()
            {
                Id = item.Id,
                Name = item.Name,
            };
        }
    }
}
