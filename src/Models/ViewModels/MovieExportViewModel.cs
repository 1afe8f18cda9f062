/*
 * Extends the movie data model with a subtitle flag and the last episode text; the actor, director
 * and genre strings are kept out of JSON.
 */
using MovieCollection.Data.Models;
using Newtonsoft.Json;

namespace MovieCollection.Models.ViewModels
{
    public class MovieExportViewModel : Movie
    {
        public bool HasSubtitle { get; set; }
        public string LastEpisode { get; set; }

        [JsonIgnore]
        public string Actors { get; set; }

        [JsonIgnore]
        public string Directors { get; set; }

        [JsonIgnore]
        public string Genres { get; set; }
    }
}
