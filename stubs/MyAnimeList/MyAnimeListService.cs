// Replacement for the MyAnimeList API client library (not served here): only the members this
// program calls, making real HTTP calls to the MyAnimeList API v2 (or the stand-in server's /mal).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MovieCollection.MyAnimeList.Models;
using Newtonsoft.Json;

namespace MovieCollection.MyAnimeList
{
    public class MyAnimeListService
    {
        public const string DefaultApiUrl = "https://api.myanimelist.net/v2";

        private readonly HttpClient _httpClient;
        private readonly string _clientId;
        private readonly string _apiUrl;

        public MyAnimeListService(HttpClient httpClient, string clientId, string apiUrl = DefaultApiUrl)
        {
            _httpClient = httpClient;
            _clientId = clientId;
            _apiUrl = apiUrl.TrimEnd('/');
        }

        public Task<AnimeListResult> GetAnimeListAsync(NewAnimeSearch search) =>
            GetAsync<AnimeListResult>($"anime?q={WebUtility.UrlEncode(search.Query)}&fields={string.Join(",", search.Fields)}");

        public Task<AnimeDetails> GetAnimeDetailsAsync(NewAnimeDetails search) =>
            GetAsync<AnimeDetails>($"anime/{search.AnimeId}?fields={string.Join(",", search.Fields)}");

        /// <summary>The answer, with its error text when the API refuses (a missing anime, a bad query).</summary>
        private async Task<T> GetAsync<T>(string path) where T : MyAnimeListResponse, new()
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, $"{_apiUrl}/{path}"))
            {
                request.Headers.Add("X-MAL-CLIENT-ID", _clientId ?? string.Empty);
                using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var result = JsonConvert.DeserializeObject<T>(json) ?? new T();
                    if (!response.IsSuccessStatusCode && string.IsNullOrEmpty(result.Error))
                        result.Error = response.ReasonPhrase;
                    return result;
                }
            }
        }
    }
}

namespace MovieCollection.MyAnimeList.Models
{
    public class NewAnimeSearch
    {
        public string Query { get; set; }
        public string[] Fields { get; set; } = new string[0];
    }

    public class NewAnimeDetails
    {
        public int AnimeId { get; set; }
        public string[] Fields { get; set; } = new string[0];
    }

    public class MyAnimeListResponse
    {
        [JsonProperty("error")]
        public string Error { get; set; }
    }

    public class AnimeListResult : MyAnimeListResponse
    {
        [JsonProperty("data")]
        public List<AnimeNode<Anime>> Data { get; set; } = new List<AnimeNode<Anime>>();
    }

    public class AnimeNode<T>
    {
        [JsonProperty("node")]
        public T Node { get; set; }
    }

    public class Picture
    {
        [JsonProperty("medium")]
        public Uri Medium { get; set; }

        [JsonProperty("large")]
        public Uri Large { get; set; }
    }

    public class BaseAnime : MyAnimeListResponse
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("main_picture")]
        public Picture MainPicture { get; set; }
    }

    public class AnimeGenre
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class Anime : BaseAnime
    {
        [JsonProperty("synopsis")]
        public string Synopsis { get; set; }

        [JsonProperty("rating")]
        public string Rating { get; set; }

        [JsonProperty("start_date")]
        public string StartDate { get; set; }

        [JsonProperty("media_type")]
        public string MediaType { get; set; }

        [JsonProperty("average_episode_duration")]
        public int? AverageEpisodeDuration { get; set; }

        [JsonProperty("genres")]
        public List<AnimeGenre> Genres { get; set; }
    }

    public class AnimeDetails : Anime
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("pictures")]
        public List<Picture> Pictures { get; set; } = new List<Picture>();

        [JsonProperty("recommendations")]
        public List<AnimeNode<BaseAnime>> Recommendations { get; set; } = new List<AnimeNode<BaseAnime>>();
    }
}
