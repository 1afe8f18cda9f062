/*
 * A generic reply whose "data" array deserializes into a list of T.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MovieCollection.Models
{
    class ListResponse<T> : Response
    {
        [JsonProperty("data")]
        public List<T> Data { get; set; }
    }
}
