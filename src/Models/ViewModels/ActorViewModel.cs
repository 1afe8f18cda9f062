/*
 * Adds an integer Count to the Actor data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    class ActorViewModel : Actor
    {
        public int Count { get; set; }
    }
}
