/*
 * Adds an integer Count to the Genre data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    class GenreViewModel : Genre
    {
        public int Count { get; set; }
    }
}
