// Replacement for the SubSource client library (not served here): only the members this program uses.
namespace SubSource.Models
{
    public class Movie
    {
        public string Title { get; set; }
        public int ReleaseYear { get; set; }
        public string Type { get; set; }
    }
}
