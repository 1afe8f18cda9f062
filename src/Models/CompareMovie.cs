/*
 * Plain data holder for a movie's name, year, IMDb id and quality strings plus a series flag.
 */
namespace MovieCollection.Models
{
    public class CompareMovie
    {
        public string Name { get; set; }
        public string Year { get; set; }
        public bool IsSeries { get; set; }
        public string Imdbid { get; set; }
        public string Quality { get; set; }
    }
}
