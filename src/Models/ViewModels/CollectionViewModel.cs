/*
 * Adds an integer Count to the Collection data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    class CollectionViewModel : Collection
    {
        public int Count { get; set; }
    }
}
