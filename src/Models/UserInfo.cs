/*
 * Extends the shared Response with the display_name value read from JSON.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    class UserInfo : Response
    {
        [JsonProperty("display_name")]
        public string DisplayName { get; set; }
    }
}
