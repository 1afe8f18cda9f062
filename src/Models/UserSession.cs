/*
 * Extends the shared Response with the session_id value read from JSON.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    class UserSession : Response
    {
        [JsonProperty("session_id")]
        public string SessionId { get; set; }
    }
}
