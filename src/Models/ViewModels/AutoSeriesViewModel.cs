/*
 * Holds one series file's title, optional season and episode, episode title, path, extension and
 * automatic add status.
 */
using MovieCollection.Models.Enums;

namespace MovieCollection.Models.ViewModels
{
    public class AutoSeriesViewModel
    {
        public string Title { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string EpisodeTitle { get; set; }
        public string Path { get; set; }
        public string Extension { get; set; }
        public AutoAddStatus Status { get; set; }
    }
}
