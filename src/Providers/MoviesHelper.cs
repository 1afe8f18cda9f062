/*
 * Gives a movie's poster file from its id; for example, movie 42 maps to 42.jpg in the posters
 * folder.
 */
using System.IO;

namespace MovieCollection.Providers
{
    internal static class MoviesHelper
    {
        public static string GetMoviePosterFilePath(long movieId)
        {
            return Path.Combine(Program.MoviesPosterDirectory, $"{movieId}.jpg");
        }
    }
}
