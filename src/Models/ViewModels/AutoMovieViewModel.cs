/*
 * Holds one automatic add candidate: its parsed title and year, series season and episode, IMDb
 * id, path, extension, status with text, and an optional movie id.
 */
using MovieCollection.Models.Enums;
using Newtonsoft.Json;

namespace MovieCollection.Models.ViewModels
{
    public class AutoMovieViewModel
    {
        public string Title { get; set; }
        public string Year { get; set; }
        public bool IsSeries { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string ImdbId { get; set; }
        /// <summary>
        /// Path and Extension can only be set from code inside this assembly.
        /// </summary>
        public string Path { get; internal set; }
        public string Extension { get; internal set; }
        public AutoAddStatus Status { get; set; }
        public string StatusText { get; set; }
        /// <summary>
        /// Because IsChecked is left out of JSON, an item that is read back always starts
        /// unchecked.
        /// </summary>
        [JsonIgnore]
        public bool IsChecked { get; set; }
        public long? MovieId { get; set; }

        /// <summary>
        /// Sets the status and its text together and clears the check unless true is passed.
        /// </summary>
        internal void SetStatus(AutoAddStatus status, string text, bool isChecked = false)
        {
            Status = status;
            StatusText = text;
            IsChecked = isChecked;
        }
    }
}
