/*
 * Plain data holders for lookup records, each with a long Id and a name, plus Download, which
 * carries a title, size text and link instead.
 */
namespace MovieCollection.Data.Models
{
    public class Actor
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class Collection
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class Director
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class Download
    {
        public long Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The size is held as text, not as a number.
        /// </summary>
        public string FileSize { get; set; }
        public string Link { get; set; }
    }

    public class Genre
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
