/*
 * Extends a fetched movie record with two nullable cache markers, each serialized under its own
 * property name.
 */
using MovieCollection.OpenMovieDatabase.Models;
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    class CachedMovie : Movie
    {
        [JsonProperty(nameof(IsCached))]
        public bool? IsCached { get; set; }

        [JsonProperty(nameof(UpdatedDate))]
        public DateTime? UpdatedDate { get; set; }
    }
}
