/*
 * Adds a HasSubtitle flag to the Movie data model.
 */
using MovieCollection.Data.Models;

namespace MovieCollection.Models.ViewModels
{
    public class MovieQueryViewModel : Movie
    {
        public bool HasSubtitle { get; set; }
    }
}
