/*
 * A plain record of rating fields, each a string that Newtonsoft JSON maps to a key with the same
 * name.
 */
using Newtonsoft.Json;

namespace MovieCollection.Models
{
    public class CacheRating
    {
        [JsonProperty("ImdbId")]
        public string ImdbId { get; set; }

        /// <summary>
        /// Ratings, votes and scores are strings, so no numeric format or range is enforced here.
        /// </summary>
        [JsonProperty("ImdbRating")]
        public string ImdbRating { get; set; }

        [JsonProperty("ImdbVotes")]
        public string ImdbVotes { get; set; }

        [JsonProperty("MetaScore")]
        public string MetaScore { get; set; }

        [JsonProperty("RottenScore")]
        public string RottenScore { get; set; }
    }
}
