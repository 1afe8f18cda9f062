/*
 * Extends Movie with two nullable fields, serialized under their own names.
 */
using MovieCollection.OpenMovieDatabase.Models;
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    public class CacheMovie : Movie
    {
        /// <summary>
        /// Stays null when the JSON has no such key, rather than false.
        /// </summary>
        [JsonProperty("IsCached")]
        public bool? IsCached { get; set; }

        [JsonProperty("UpdatedDate")]
        public DateTime? UpdatedDate { get; set; }

    }
}
