// Replacement for the TVMaze API client library (not served here): the schedule call this program
// makes, over real HTTP to the TVMaze API (or the stand-in server's /tvmaze).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TVMaze.Models;

namespace TVMaze
{
    public class TVMazeService
    {
        public const string DefaultApiUrl = "https://api.tvmaze.com";

        private readonly HttpClient _httpClient;
        private readonly string _apiUrl;

        public TVMazeService(HttpClient httpClient, string apiUrl = DefaultApiUrl)
        {
            _httpClient = httpClient;
            _apiUrl = apiUrl.TrimEnd('/');
        }

        /// <summary>The episodes that air on the date in the country (an ISO 3166-1 code).</summary>
        public async Task<List<ScheduleEpisode>> GetScheduleAsync(string country, DateTime date)
        {
            var url = $"{_apiUrl}/schedule?country={country}&date={date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}";
            var json = await _httpClient.GetStringAsync(url).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<List<ScheduleEpisode>>(json);
        }
    }
}

namespace TVMaze.Models
{
    public class ScheduleEpisode
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("season")] public int? Season { get; set; }
        [JsonProperty("number")] public int? Number { get; set; }
        [JsonProperty("airdate")] public DateTime? AirDate { get; set; }
        [JsonProperty("airtime")] public string AirTime { get; set; }
        [JsonProperty("runtime")] public int? Runtime { get; set; }
        [JsonProperty("show")] public Show Show { get; set; }
    }

    public class Show
    {
        [JsonProperty("id")] public int Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("premiered")] public string Premiered { get; set; }
        [JsonProperty("schedule")] public ShowSchedule Schedule { get; set; }
        [JsonProperty("network")] public Network Network { get; set; }
        [JsonProperty("externals")] public Externals Externals { get; set; }
    }

    public class ShowSchedule
    {
        [JsonProperty("time")] public string Time { get; set; }
        [JsonProperty("days")] public List<string> Days { get; set; }
    }

    public class Network
    {
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class Externals
    {
        [JsonProperty("imdb")] public string Imdb { get; set; }
    }
}
