/*
 * Wraps TMDb's REST API. Each public method names a path and its query parameters and hands them
 * to GetAsync, which adds the API key and the current Language, sends a GET and deserializes the
 * JSON into the model type. Parameters with a null or empty value are dropped, so optional
 * arguments such as a year vanish from the URL. A non-success status throws HttpRequestException.
 * Image URLs are built locally from the image base, a lower-cased size name and the path, with no
 * request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MovieCollection.TheMovieDatabase.Enums;
using MovieCollection.TheMovieDatabase.Models;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase
{
	/// <summary>The Movie Database (TMDb) API, version 3, over HTTP.</summary>
	public class TheMovieDatabaseService
	{
		public const string DefaultApiUrl = "https://api.themoviedb.org/3";
		public const string DefaultImageUrl = "https://image.tmdb.org/t/p";

		private readonly HttpClient _httpClient;
		private readonly string _apiKey;
		private readonly string _apiUrl;
		private readonly string _imageUrl;

		public TheMovieDatabaseService(HttpClient httpClient, string apiKey, string apiUrl = DefaultApiUrl, string imageUrl = DefaultImageUrl)
		{
			_httpClient = httpClient;
			_apiKey = apiKey;
			// Trailing slashes are trimmed because GetAsync and GetImageUrl add their own; a null
			// URL throws here.
			_apiUrl = apiUrl.TrimEnd('/');
			_imageUrl = imageUrl.TrimEnd('/');
		}

		/// <summary>
		/// Sent as the language parameter on each request while it is set, and left out when null
		/// or empty. It is read when each request is built, so set it before the call.
		/// </summary>
		public string Language { get; set; }

		public Task<PagedResult<BaseMovie>> SearchMoviesAsync(string query, int? year = null) =>
			GetAsync<PagedResult<BaseMovie>>("search/movie", ("query", query), ("year", year?.ToString(CultureInfo.InvariantCulture)));

		public Task<PagedResult<BaseTVShow>> SearchTVShowsAsync(string query, int? year = null) =>
			GetAsync<PagedResult<BaseTVShow>>("search/tv", ("query", query), ("first_air_date_year", year?.ToString(CultureInfo.InvariantCulture)));

		public Task<PagedResult<BaseCollection>> SearchCollectionsAsync(string query) =>
			GetAsync<PagedResult<BaseCollection>>("search/collection", ("query", query));

		public Task<PagedResult<Person>> SearchPeopleAsync(string query) =>
			GetAsync<PagedResult<Person>>("search/person", ("query", query));

		/// <summary>
		/// external_source names the kind of id given, such as imdb_id; matches come back split
		/// into movie and TV lists.
		/// </summary>
		public Task<FindResult> FindByExternalIdAsync(string externalId, string externalSource) =>
			GetAsync<FindResult>($"find/{externalId}", ("external_source", externalSource));

		/// <summary>
		/// append_to_response folds credits and release dates into the same answer, which fills
		/// MovieDetails.Credits and ReleaseDates in one call.
		/// </summary>
		public Task<MovieDetails> GetMovieDetailsAsync(int movieId) =>
			GetAsync<MovieDetails>($"movie/{movieId}", ("append_to_response", "credits,release_dates"));

		public Task<TVShowDetails> GetTVShowDetailsAsync(int tvShowId) =>
			GetAsync<TVShowDetails>($"tv/{tvShowId}", ("append_to_response", "credits,external_ids,content_ratings"));

		public Task<SeasonDetails> GetTVShowSeasonDetailsAsync(int tvShowId, int season) =>
			GetAsync<SeasonDetails>($"tv/{tvShowId}/season/{season}");

		public Task<SeasonEpisode> GetTVShowEpisodeDetailsAsync(int tvShowId, int season, int episode) =>
			GetAsync<SeasonEpisode>($"tv/{tvShowId}/season/{season}/episode/{episode}");

		public Task<CollectionDetails> GetCollectionDetailsAsync(int collectionId) =>
			GetAsync<CollectionDetails>($"collection/{collectionId}");

		public Task<BasicCredits<BaseMovie, BaseMovie>> GetPersonMovieCreditsAsync(int personId) =>
			GetAsync<BasicCredits<BaseMovie, BaseMovie>>($"person/{personId}/movie_credits");

		public Task<BasicCredits<BaseTVShow, BaseTVShow>> GetPersonTVShowCreditsAsync(int personId) =>
			GetAsync<BasicCredits<BaseTVShow, BaseTVShow>>($"person/{personId}/tv_credits");

		public Task<PagedResult<BaseMovie>> GetMovieRecommendationsAsync(int movieId) =>
			GetAsync<PagedResult<BaseMovie>>($"movie/{movieId}/recommendations");

		public Task<PagedResult<BaseTVShow>> GetTVShowRecommendationsAsync(int tvShowId) =>
			GetAsync<PagedResult<BaseTVShow>>($"tv/{tvShowId}/recommendations");

		/// <summary>
		/// The enum's name, lower-cased, gives the path segment: TimeWindow.Week becomes
		/// trending/movie/week.
		/// </summary>
		public Task<PagedResult<BaseMovie>> GetTrendingMoviesAsync(TimeWindow timeWindow) =>
			GetAsync<PagedResult<BaseMovie>>($"trending/movie/{timeWindow.ToString().ToLowerInvariant()}");

		public Task<PagedResult<BaseTVShow>> GetTrendingTVShowsAsync(TimeWindow timeWindow) =>
			GetAsync<PagedResult<BaseTVShow>>($"trending/tv/{timeWindow.ToString().ToLowerInvariant()}");

		/// <summary>
		/// Genre ids are comma-joined, so [28, 12] becomes with_genres=28%2C12 after encoding; a
		/// null list drops the filter.
		/// </summary>
		public Task<PagedResult<BaseMovie>> DiscoverMoviesAsync(NewDiscoverMovie discover) =>
			GetAsync<PagedResult<BaseMovie>>("discover/movie", ("with_genres", JoinIds(discover.WithGenreIds)));

		public Task<PagedResult<BaseTVShow>> DiscoverTVShowsAsync(NewDiscoverTVShow discover) =>
			GetAsync<PagedResult<BaseTVShow>>("discover/tv", ("with_genres", JoinIds(discover.WithGenreIds)));

		public Task<ImagesResult> GetMovieImagesAsync(int movieId) => GetAsync<ImagesResult>($"movie/{movieId}/images");

		public Task<ImagesResult> GetTVShowImagesAsync(int tvShowId) => GetAsync<ImagesResult>($"tv/{tvShowId}/images");

		public Task<GenresResult> GetMovieGenresAsync() => GetAsync<GenresResult>("genre/movie/list");

		public Task<GenresResult> GetTVShowGenresAsync() => GetAsync<GenresResult>("genre/tv/list");

		public Task<BasicResult<Video>> GetMovieVideosAsync(int movieId) => GetAsync<BasicResult<Video>>($"movie/{movieId}/videos");

		public Task<BasicResult<Video>> GetTVShowVideosAsync(int tvShowId) => GetAsync<BasicResult<Video>>($"tv/{tvShowId}/videos");

		public Task<TranslationsResult> GetMovieTranslationsAsync(int movieId) => GetAsync<TranslationsResult>($"movie/{movieId}/translations");

		public Task<TranslationsResult> GetTVShowTranslationsAsync(int tvShowId) => GetAsync<TranslationsResult>($"tv/{tvShowId}/translations");

		public string GetPosterImageUrl(string path, PosterSize size) => GetImageUrl(path, size);

		public string GetProfileImageUrl(string path, ProfileSize size) => GetImageUrl(path, size);

		private string GetImageUrl(string path, Enum size)
		{
			// A null or empty path gives null instead of a bare size URL. TMDb paths start with a
			// slash, so size W500 and "/abc.jpg" give "<image base>/w500/abc.jpg", and Original
			// gives "original".
			return string.IsNullOrEmpty(path) ? null : $"{_imageUrl}/{size.ToString().ToLowerInvariant()}{path}";
		}

		private static string JoinIds(List<int> ids) =>
			ids == null ? null : string.Join(",", ids.Select(x => x.ToString(CultureInfo.InvariantCulture)));

		private async Task<T> GetAsync<T>(string path, params (string Name, string Value)[] parameters)
		{
			// The caller's parameters come first, then api_key and language. Pairs whose value is
			// null or empty are dropped before encoding, so SearchMoviesAsync("heat") sends
			// query=heat and the key, with no year.
			var query = parameters
				.Concat(new[] { ("api_key", _apiKey), ("language", Language) })
				.Where(x => !string.IsNullOrEmpty(x.Item2))
				.Select(x => $"{x.Item1}={WebUtility.UrlEncode(x.Item2)}");
			var url = $"{_apiUrl}/{path}?{string.Join("&", query)}";

			// ConfigureAwait(false) lets the continuations run off the caller's context, so this
			// method does not need the UI thread.
			using (var response = await _httpClient.GetAsync(url).ConfigureAwait(false))
			{
				var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				// An error is reported with its status code, reason phrase and request path, as in
				// "TMDb: 404 Not Found (movie/0)".
				if (!response.IsSuccessStatusCode)
				{
					throw new HttpRequestException($"TMDb: {(int)response.StatusCode} {response.ReasonPhrase} ({path})");
				}

				// A body that is the JSON literal null yields null for T rather than an exception.
				return JsonConvert.DeserializeObject<T>(json);
			}
		}
	}
}
