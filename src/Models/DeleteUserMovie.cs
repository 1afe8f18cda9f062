/*
 * Serializes a deleted user movie entry: its source, its id within that source, and the deletion
 * time.
 */
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    class DeleteUserMovie
    {
        [JsonProperty("source")]
        public int Source { get; set; }

        [JsonProperty("source_id")]
        public int SourceId { get; set; }

        [JsonProperty("deleted_at")]
        public DateTimeOffset DeletedAt { get; set; }
    }
}
