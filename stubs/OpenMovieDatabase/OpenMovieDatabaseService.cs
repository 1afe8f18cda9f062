// Replacement for the OMDb client library (not served here): only the members this program calls,
// making real HTTP calls to the OMDb API (or the stand-in server's /omdb).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MovieCollection.OpenMovieDatabase.Enums;
using MovieCollection.OpenMovieDatabase.Models;
using Newtonsoft.Json;

namespace MovieCollection.OpenMovieDatabase
{
    public class OpenMovieDatabaseService
    {
        public const string DefaultApiUrl = "https://www.omdbapi.com";

        private readonly HttpClient _httpClient;
        private readonly string _apiKey;
        private readonly string _apiUrl;

        public OpenMovieDatabaseService(HttpClient httpClient, string apiKey, string apiUrl = DefaultApiUrl)
        {
            _httpClient = httpClient;
            _apiKey = apiKey;
            _apiUrl = apiUrl.TrimEnd('/');
        }

        public Task<Movie> SearchMovieAsync(string title, string year, SearchType type) =>
            GetAsync<Movie>(("t", title), ("y", year), ("type", type.ToString().ToLowerInvariant()), ("plot", "full"));

        public Task<SearchResult> SearchMoviesAsync(string query, string year, SearchType type) =>
            GetAsync<SearchResult>(("s", query), ("y", year), ("type", type.ToString().ToLowerInvariant()));

        public Task<Movie> SearchMovieByImdbIdAsync(string imdbId) =>
            GetAsync<Movie>(("i", imdbId), ("plot", "full"));

        public Task<Movie> SearchEpisodeAsync(string imdbId, int season, int episode) =>
            GetAsync<Movie>(("i", imdbId), ("Season", season.ToString()), ("Episode", episode.ToString()));

        public Task<Season> SearchSeasonAsync(string imdbId, int season) =>
            GetAsync<Season>(("i", imdbId), ("Season", season.ToString()));

        private async Task<T> GetAsync<T>(params (string Name, string Value)[] parameters)
        {
            var query = parameters.Concat(new[] { ("apikey", _apiKey) })
                .Where(x => !string.IsNullOrEmpty(x.Item2))
                .Select(x => $"{x.Item1}={WebUtility.UrlEncode(x.Item2)}");

            using (var response = await _httpClient.GetAsync($"{_apiUrl}/?{string.Join("&", query)}").ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}

namespace MovieCollection.OpenMovieDatabase.Enums
{
    public enum MovieType
    {
        Movie,
        Series,
        Episode,
        Game
    }

    public enum SearchType
    {
        Movie,
        Series,
        Episode
    }
}

namespace MovieCollection.OpenMovieDatabase.Models
{
    public class Response
    {
        [JsonProperty("Response")]
        public bool IsSuccess { get; set; }

        [JsonProperty("Error")]
        public string Error { get; set; }
    }

    public class Movie : Response
    {
        public string Title { get; set; }
        public string Year { get; set; }
        public string Rated { get; set; }
        public string Released { get; set; }
        public string Runtime { get; set; }
        public string Genre { get; set; }
        public string Director { get; set; }
        public string Writer { get; set; }
        public string Actors { get; set; }
        public string Plot { get; set; }
        public string Language { get; set; }
        public string Country { get; set; }
        public string Awards { get; set; }
        public string Poster { get; set; }
        public List<Rating> Ratings { get; set; }
        public string Metascore { get; set; }
        [JsonProperty("imdbRating")]
        public string ImdbRating { get; set; }
        [JsonProperty("imdbVotes")]
        public string ImdbVotes { get; set; }
        [JsonProperty("imdbID")]
        public string ImdbId { get; set; }
        public MovieType Type { get; set; }
        [JsonProperty("totalSeasons")]
        public string TotalSeasons { get; set; }
    }

    public class Rating
    {
        public string Source { get; set; }
        public string Value { get; set; }
    }

    public class SearchItem
    {
        public string Title { get; set; }
        public string Year { get; set; }
        [JsonProperty("imdbID")]
        public string ImdbId { get; set; }
        public MovieType Type { get; set; }
        public string Poster { get; set; }
    }

    public class SearchResult : Response
    {
        [JsonProperty("Search")]
        public List<SearchItem> Items { get; set; } = new List<SearchItem>();
    }

    public class Season : Response
    {
        public string Title { get; set; }
        public List<Episode> Episodes { get; set; } = new List<Episode>();
    }

    public class Episode
    {
        public string Title { get; set; }
        [JsonProperty("Episode")]
        public string EpisodeNumber { get; set; }
        [JsonProperty("imdbID")]
        public string ImdbId { get; set; }
    }
}
