/*
 * File-system helpers: creating a file's folder, adding a trailing separator to a folder path,
 * measuring a folder's size, formatting byte counts and listing files recursively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MovieCollection.Providers
{
    internal static class PathProvider
    {
        /// <summary>Creates the folder that will hold the file, if it is missing.</summary>
        public static void EnsureDirectoryExists(string filePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
        }

        public static string EnsurePathEndsWithSeparator(string path)
        {
            // Only DirectorySeparatorChar is checked, so a path that ends in the alternate
            // separator gets one more separator added.
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }

        public static long GetDirectorySize(string directory)
        {
            // Adds up the sizes, in bytes, of the files in the folder and every subfolder.
            return new DirectoryInfo(directory).EnumerateFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
        }

        public static string GetDisplaySizeString(double size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            var value = size;
            var unit = 0;
            // Divides by 1024 until the value is below 1024 or the unit is TB. So 1536 gives 1.5
            // KB, and anything larger than that range stays in TB.
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return $"{value:0.##} {units[unit]}";
        }

        /// <summary>The files under the folder and all its subfolders; unreadable folders are skipped.</summary>
        public static List<string> GetFiles(string directory, string searchPattern)
        {
            var files = new List<string>();
            try
            {
                files.AddRange(Directory.GetFiles(directory, searchPattern));
                // A denied subfolder is caught inside its own recursive call, so only that folder
                // is dropped. Files collected at this level before a denial are kept, and any
                // other exception propagates.
                foreach (var subdirectory in Directory.GetDirectories(directory))
                    files.AddRange(GetFiles(subdirectory, searchPattern));
            }
            catch (UnauthorizedAccessException)
            {
            }
            return files;
        }
    }
}
