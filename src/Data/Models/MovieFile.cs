/*
 * One stored file of a movie; MovieFileDataStore fills it from tbl_files and leaves Season and
 * Episode null for non-series files.
 */
namespace MovieCollection.Data.Models
{
    public class MovieFile
    {
        public long Id { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string Description { get; set; }
        public string Path { get; set; }
        public bool IsWatched { get; set; }
        public bool HasSubtitle { get; set; }
    }
}
