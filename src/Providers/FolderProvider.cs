/*
 * Builds a movie's folder name and folder path according to the chosen folder option.
 */
using System.IO;
using System.Linq;
using MovieCollection.Data.Models;
using MovieCollection.Models.Enums;

namespace MovieCollection.Providers
{
    /// <summary>The folder of a movie below its base folder, as the folder options name it.</summary>
    internal static class FolderProvider
    {
        public static string GetFolderName(Movie movie, CreateFolderOption option)
        {
            var invalid = Path.GetInvalidFileNameChars();
            // Characters not allowed in file names become spaces and the result is trimmed, so
            // AC/DC gives AC DC.
            var name = new string(movie.Name.Select(c => invalid.Contains(c) ? ' ' : c).ToArray()).Trim();
            // The year is left off for NameOnly or when the movie has no year.
            return option == CreateFolderOption.NameOnly || string.IsNullOrWhiteSpace(movie.Year) ? name : $"{name} ({movie.Year})";
        }

        public static string GetFolderPath(Movie movie, string baseFolder, CreateFolderOption option)
        {
            // Only YearFolderWithNameAndYear adds a year level, and Path.Combine skips the empty
            // string otherwise. For example, D:\Movies with year 1999 and name Matrix gives
            // D:\Movies\1999\Matrix (1999).
            var year = option == CreateFolderOption.YearFolderWithNameAndYear ? movie.Year ?? string.Empty : string.Empty;
            return Path.Combine(baseFolder, year, GetFolderName(movie, option));
        }
    }
}
