// Replacement for the SubSource client library (not served here): searching a movie, listing its
// subtitles and downloading one, over real HTTP to SubSource (or the stand-in server's /subsource).
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SubSource.Models;

namespace SubSource
{
    public class SubSourceService
    {
        public const string DefaultApiUrl = "https://api.subsource.net/api";

        private readonly HttpClient _httpClient;
        private readonly string _apiUrl;

        public SubSourceService(HttpClient httpClient, string apiUrl = DefaultApiUrl)
        {
            _httpClient = httpClient;
            _apiUrl = apiUrl.TrimEnd('/');
        }

        public async Task<List<Movie>> SearchMovieAsync(string query)
        {
            var json = await _httpClient.GetStringAsync($"{_apiUrl}/searchMovie?query={WebUtility.UrlEncode(query)}").ConfigureAwait(false);
            return JsonConvert.DeserializeObject<SearchResult>(json).Found;
        }

        public async Task<List<Subtitle>> GetSubtitlesAsync(Movie movie)
        {
            var json = await _httpClient.GetStringAsync($"{_apiUrl}/getMovie?movieName={WebUtility.UrlEncode(movie.LinkName)}").ConfigureAwait(false);
            return JsonConvert.DeserializeObject<MovieResult>(json).Subs;
        }

        /// <summary>The subtitle's archive (a zip file).</summary>
        public Task<byte[]> DownloadAsync(Subtitle subtitle) =>
            _httpClient.GetByteArrayAsync($"{_apiUrl}/downloadSub/{subtitle.Id}");
    }
}

namespace SubSource.Models
{
    public class Movie
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("releaseYear")]
        public int ReleaseYear { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("linkName")]
        public string LinkName { get; set; }
    }

    public class Subtitle
    {
        [JsonProperty("subId")]
        public int Id { get; set; }

        [JsonProperty("lang")]
        public string Language { get; set; }

        [JsonProperty("langCode")]
        public string LanguageCode { get; set; }

        [JsonProperty("releaseName")]
        public string ReleaseName { get; set; }
    }

    public class SearchResult
    {
        [JsonProperty("found")]
        public List<Movie> Found { get; set; } = new List<Movie>();
    }

    public class MovieResult
    {
        [JsonProperty("subs")]
        public List<Subtitle> Subs { get; set; } = new List<Subtitle>();
    }
}
