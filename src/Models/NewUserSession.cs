/*
 * Serializes an email, a password and a device name under lower-case snake_case JSON keys.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    class NewUserSession
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("device_name")]
        public string DeviceName { get; set; }
    }
}
