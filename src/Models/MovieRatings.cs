/*
 * Maps a ratings reply: a success flag plus one entry per movie, holding its IMDb id and scores.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MovieCollection.Models
{
    /// <summary>
    /// Every score stays the string that was received; nothing here parses it into a number.
    /// </summary>
    class MovieRatings
    {
        [JsonProperty("ImdbId")]
        public string ImdbId { get; set; }

        [JsonProperty("ImdbRating")]
        public string ImdbRating { get; set; }

        [JsonProperty("ImdbVotes")]
        public string ImdbVotes { get; set; }

        [JsonProperty("MetaScore")]
        public string MetaScore { get; set; }

        [JsonProperty("RottenScore")]
        public string RottenScore { get; set; }
    }

    class MovieRatingsResult
    {
        [JsonProperty("Response")]
        public bool IsSuccess { get; set; }

        [JsonProperty("Movies")]
        public List<MovieRatings> Movies { get; set; }
    }
}
