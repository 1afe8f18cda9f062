/*
 * Relates movie file paths to the base folders stored in the database. It finds the folder that
 * holds a file, tests whether a path is inside a folder and cuts a path down to the part below its
 * folder. It also gives the display title of each folder option.
 */
using System;
using System.IO;
using System.Linq;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Models.Enums;

namespace MovieCollection.Providers
{
    internal static class FileManagerHelper
    {
        /// <summary>The base folder that holds the file, or null when it is in none of them.</summary>
        public static MovieFolder GetBaseFolderFromFile(string filePath)
        {
            // With nested base folders the deepest one wins. For D:\Movies and D:\Movies\Series, a
            // file at D:\Movies\Series\x.mkv maps to the second.
            return MovieFolderDataStore.GetMovieFolders()
                .Where(folder => IsDirectoryInBaseFolder(filePath, folder.Path))
                .OrderByDescending(folder => folder.Path.Length)
                .FirstOrDefault();
        }

        public static string GetFolderOptionTitle(CreateFolderOption option)
        {
            // Any option not listed here gets the default title.
            switch (option)
            {
                case CreateFolderOption.NameOnly:
                    return "نام فیلم";
                case CreateFolderOption.YearFolderWithNameAndYear:
                    return "سال فیلم / نام فیلم (سال تولید)";
                default:
                    return "نام فیلم (سال تولید)";
            }
        }

        public static bool IsDirectoryInBaseFolder(string path, string baseFolder)
        {
            // The trailing separator stops a sibling folder with a longer name from matching. Base
            // C:\Movies becomes C:\Movies\, and C:\Movies2\a.mkv does not start with that. The
            // comparison ignores case.
            var folder = PathProvider.EnsurePathEndsWithSeparator(Path.GetFullPath(baseFolder));
            return Path.GetFullPath(path).StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The path of the file below the base folder, as stored in the database.</summary>
        public static string GetRelativePath(string filePath, string baseFolder)
        {
            // Assumes the file lies inside the folder. For example, C:\Movies\Drama\a.mkv with
            // base C:\Movies gives Drama\a.mkv.
            var folder = PathProvider.EnsurePathEndsWithSeparator(Path.GetFullPath(baseFolder));
            return Path.GetFullPath(filePath).Substring(folder.Length);
        }
    }
}
