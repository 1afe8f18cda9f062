/*
 * Adds an integer Count to the MovieFolder data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    public class MovieFolderViewModel : MovieFolder
    {
        public int Count { get; set; }
    }
}
