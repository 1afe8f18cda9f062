/*
 * Optional actor capability for a source: search actors by name, then list an actor's movies by
 * the actor's source id.
 */
using MovieCollection.MovieLibrary.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public interface ISupportActor
    {
        Task<List<ActorViewModel>> SearchActorsByNameAsync(string actorName);
        Task<List<MovieViewModel>> GetActorMoviesBySourceIdAsync(string sourceId);
    }
}
