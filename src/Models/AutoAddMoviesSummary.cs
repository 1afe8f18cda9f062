/*
 * Counts the results of one automatic add run: new movies, new files and failures. Each counter
 * can be raised only through its own method.
 */
namespace MovieCollection.Models
{
    public class AutoAddMoviesSummary
    {
        public int NewMoviesCount { get; private set; }
        public int NewFilesCount { get; private set; }
        public int FailedCount { get; private set; }

        public void IncreaseFailedCount()
        {
            FailedCount++;
        }

        public void IncreaseNewMovies()
        {
            NewMoviesCount++;
        }

        /// <summary>
        /// Each call counts one file, and passing true also counts a new movie, so one call records
        /// both.
        /// </summary>
        public void IncreaseNewFiles(bool isNewMovie = false)
        {
            NewFilesCount++;

            if (isNewMovie)
                IncreaseNewMovies();
        }
    }
}
