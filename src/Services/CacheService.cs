using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MovieCollection.Constants;
using MovieCollection.Models;
using MovieCollection.MovieLibrary.Models;
using Newtonsoft.Json;

namespace MovieCollection.Services
{
    /// <summary>The program's own server's cache of movie ratings, and its list of movies missing from the sources.</summary>
    internal class CacheService
    {
        private readonly HttpClient _httpClient;

        public CacheService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private static string BaseUrl => Essentials.GetServiceUrl(Links.MainUrl, "/app") + "/api";

        /// <summary>The IMDb, Metacritic and Rotten Tomatoes scores of a movie, or null when the server has none.</summary>
        public async Task<MovieViewModel> GetMovieRatingAsync(string imdbId)
        {
            // The id is URL-encoded because it goes into the query string.
            using (var response = await _httpClient.GetAsync($"{BaseUrl}/ratings?imdb_ids={WebUtility.UrlEncode(imdbId)}"))
            {
                if (!response.IsSuccessStatusCode)
                    return null;

                var result = JsonConvert.DeserializeObject<MovieRatingsResult>(await response.Content.ReadAsStringAsync());
                // The server may answer with several movies. Only an exact, case-sensitive id
                // match is used, and a failed result counts as none.
                var ratings = result?.IsSuccess == true ? result.Movies?.FirstOrDefault(x => x.ImdbId == imdbId) : null;
                if (ratings == null)
                    return null;

                return new MovieViewModel
                {
                    ImdbId = ratings.ImdbId,
                    ImdbRating = ratings.GetImdbRating(),
                    ImdbVotes = ratings.ImdbVotes,
                    MetaScore = ratings.GetMetaScore(),
                    RottenScore = ratings.GetRottenScore(),
                };
            }
        }

        /// <summary>Tells the server that the online sources do not know this IMDb id.</summary>
        public async Task SetMissingMovieAsync(string imdbId)
        {
            // The body is {"imdb_id": id}, sent as UTF-8 JSON.
            var content = new StringContent(JsonConvert.SerializeObject(new { imdb_id = imdbId }), Encoding.UTF8, "application/json");
            using (var response = await _httpClient.PostAsync($"{BaseUrl}/movies/missing", content))
            {
                // Unlike the rating lookup, a failed status here throws HttpRequestException
                // instead of being ignored.
                response.EnsureSuccessStatusCode();
            }
        }
    }
}
