/*
 * Serializes a user's state for one movie: an optional score, the watched, favorite, schedule and
 * series flags, the source and the id within it, and the change time with its offset.
 */
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    public class NewUserMovie
    {
        [JsonProperty("score")]
        public int? Score { get; set; }

        [JsonProperty("watched")]
        public bool IsWatched { get; set; }

        [JsonProperty("favorite")]
        public bool IsFavorite { get; set; }

        [JsonProperty("schedule")]
        public bool IsSchedule { get; set; }

        [JsonProperty("series")]
        public bool IsSeries { get; set; }

        [JsonProperty("source")]
        public int Source { get; set; }

        [JsonProperty("source_id")]
        public int SourceId { get; set; }

        [JsonProperty("changed_at")]
        public DateTimeOffset ChangedAt { get; set; }
    }
}
