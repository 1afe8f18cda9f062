/*
 * Base class for replies, in which only Message is read from JSON. The success flag and the HTTP
 * status are ignored by the serializer and must be set in code.
 */
using Newtonsoft.Json;
using System.Net;

namespace MovieCollection.Models
{
    public class Response
    {
        [JsonIgnore]
        public bool IsSuccess { get; set; }

        [JsonIgnore]
        public HttpStatusCode StatusCode { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
