/*
 * Holds one application release's file name, version, date, download URL and update status as
 * plain settable properties.
 */
using MovieCollection.Models.Enums;

namespace MovieCollection.Models
{
    internal class ApplicationRelease
    {
        public string FileName { get; set; }
        public string Version { get; set; }
        public string Date { get; set; }
        public string DownloadUrl { get; set; }
        public UpdateStatus UpdateStatus { get; set; }
    }
}
