/*
 * Serializes a hardware id, a movie count and the application version under snake_case JSON keys.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    class NewLicenseInfo
    {
        [JsonProperty("hardware_id")]
        public string HardwareId { get; set; }

        [JsonProperty("movies_count")]
        public int MoviesCount { get; set; }

        [JsonProperty("app_version")]
        public string ApplicationVersion { get; set; }
    }
}
