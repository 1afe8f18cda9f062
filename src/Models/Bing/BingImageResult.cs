/*
 * Wraps the JSON "images" array as a read-only collection of image entries.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace MovieCollection.Models.Bing
{
    public class BingImageResult
    {
        [JsonProperty("images")]
        public ReadOnlyCollection<BingImage> Images { get; private set; }
    }
}
