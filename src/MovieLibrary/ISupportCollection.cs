/*
 * Lets a source find one movie collection by name, asynchronously.
 */
using MovieCollection.MovieLibrary.Models;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportCollection
    {
        Task<CollectionViewModel> SearchCollectionByNameAsync(string collectionName);
    }
}
