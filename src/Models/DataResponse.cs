/*
 * Extends Response with a typed payload read from the JSON key "data".
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    public class DataResponse<T> : Response
    {
        [JsonProperty("data")]
        public T Data { get; set; }
    }
}
