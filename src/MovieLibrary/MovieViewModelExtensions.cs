/*
 * Picks the display title and overview for a movie view model. Each method prefers the alternative
 * value and falls back to the primary one when the alternative is null, empty or only whitespace.
 */
using MovieCollection.MovieLibrary.Models;

namespace MovieCollection.MovieLibrary
{
    /// <summary>
    /// Contains extension methods for movie view models.
    /// </summary>
    public static class MovieViewModelExtensions
    {
        public static string GetAlternativeTitleOrDefault(this MovieViewModel movie)
        {
            if (string.IsNullOrWhiteSpace(movie.AlternativeTitle))
            {
                // A whitespace-only alternative such as "  " counts as missing, so Title is
                // returned.
                return movie.Title;
            }

            return movie.AlternativeTitle;
        }

        public static string GetAlternativeOverviewOrDefault(this MovieViewModel movie)
        {
            if (string.IsNullOrWhiteSpace(movie.AlternativeOverview))
            {
                return movie.Overview;
            }

            return movie.AlternativeOverview;
        }
    }
}
