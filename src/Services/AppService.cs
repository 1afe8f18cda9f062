/*
 * Fetches the program's latest release from its own server with one GET under the service address.
 * Any non-success status gives null; otherwise the JSON body is read as a ReleaseInfo.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MovieCollection.Constants;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using Newtonsoft.Json;

namespace MovieCollection.Services
{
    internal class AppService
    {
        private readonly HttpClient _httpClient;

        public AppService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>The latest release on the program's server, or null when it has none.</summary>
        public async Task<ReleaseInfo> GetLatestVersionAsync()
        {
            var url = Essentials.GetServiceUrl(Links.MainUrl, "/app") + "/api/releases/latest";
            using (var response = await _httpClient.GetAsync(url))
            {
                // A failed status returns null just as "no release" does, so callers cannot tell
                // them apart; connection failures still throw from GetAsync.
                if (!response.IsSuccessStatusCode)
                    return null;

                return JsonConvert.DeserializeObject<ReleaseInfo>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
