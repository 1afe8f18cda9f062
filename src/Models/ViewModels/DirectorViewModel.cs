/*
 * Adds an integer Count to the Director data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    class DirectorViewModel : Director
    {
        public int Count { get; set; }
    }
}
