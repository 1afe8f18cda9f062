/*
 * Holds the naming parts parsed for one file: title, year, series season and episode, episode
 * title, quality, extension and path, plus updated and renamed flags.
 */
namespace MovieCollection.Models.ViewModels
{
    public class RenameFileViewModel
    {
        public string Title { get; set; }
        public string Year { get; set; }
        public bool IsSeries { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string EpisodeTitle { get; set; }
        public string Quality { get; set; }
        public string Extension { get; set; }
        public string Path { get; set; }
        public bool IsUpdated { get; set; }
        public bool IsRenamed { get; set; }
    }
}
