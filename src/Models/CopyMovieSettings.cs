/*
 * Holds a single boolean option, which is false until a caller sets it.
 */
namespace MovieCollection.Models
{
    public class CopyMovieSettings
    {
        public bool UseTeraCopy { get; set; }
    }
}
