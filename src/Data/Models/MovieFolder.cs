/*
 * A base folder row, filled from tbl_folders by MovieFolderDataStore.
 */
namespace MovieCollection.Data.Models
{
    public class MovieFolder
    {
        public long Id { get; set; }
        public string Path { get; set; }
        public string Description { get; set; }
    }
}
