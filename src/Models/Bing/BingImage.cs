using Newtonsoft.Json;
using System;

namespace MovieCollection.Models.Bing
{
    /// <summary>
    /// One image entry from a Bing image response. The keys match the JSON names given.
    /// </summary>
    public class BingImage
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("urlbase")]
        public string Urlbase { get; set; }

        [JsonProperty("copyright")]
        public string Copyright { get; set; }

        [JsonProperty("copyrightlink")]
        public Uri CopyrightLink { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
