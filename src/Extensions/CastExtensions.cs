/*
 * Projects a movie view model's cast into a lazy sequence of names, in cast order.
 */
using MovieCollection.MovieLibrary.Models;
using System.Collections.Generic;
using System.Linq;

namespace MovieCollection
{
    public static class CastExtensions
    {
        public static IEnumerable<string> GetCastNames(this MovieViewModel model)
        {
            return model.Cast.Select(x => x.Name);
        }
    }
}
