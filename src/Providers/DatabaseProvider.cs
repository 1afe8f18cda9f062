/*
 * Checks whether the database file and its log file exist on disk.
 */
using System.IO;

namespace MovieCollection.Providers
{
    internal static class DatabaseProvider
    {
        public static bool DatabaseFileExist() => File.Exists(Program.DatabaseFilePath);

        public static bool DatabaseLogFileExist() => File.Exists(Program.DatabaseLogFilePath);

        /// <summary>
        /// Counts as corrupted only when the database file exists without its log file.
        /// </summary>
        public static bool DatabaseFilesCorrupted() => DatabaseFileExist() && !DatabaseLogFileExist();
    }
}
