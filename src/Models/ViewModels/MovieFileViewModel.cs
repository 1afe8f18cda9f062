/*
 * Describes one movie file: its id, optional season and episode, description and path, and the
 * watched, subtitle and local flags.
 */
namespace MovieCollection.Models.ViewModels
{
    public class MovieFileViewModel
    {
        public long Id { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string Description { get; set; }
        public string Path { get; set; }
        public bool IsWatched { get; set; }
        public bool HasSubtitle { get; set; }
        public bool IsLocal { get; set; }
    }
}
