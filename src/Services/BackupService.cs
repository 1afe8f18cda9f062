using System;
using System.IO;
using System.IO.Compression;
using MovieCollection.Providers;

namespace MovieCollection.Services
{
    /// <summary>Backs up the database files into one file, and restores them from it.</summary>
    internal static class BackupService
    {
        public const string FileFilter = "Movie Collection Backup (*.mcbackup)|*.mcbackup";

        /// <summary>A backup file's name for the given time, as the automatic backup names it.</summary>
        public static string GetBackupFileName(DateTime time) => $"MovieCollection-{time:yyyy-MM-dd-HHmmss}.mcbackup";

        public static void Backup(string backupFile)
        {
            // The folder is made before the old file is deleted, so a fresh path works too.
            PathProvider.EnsureDirectoryExists(backupFile);
            // Creating a zip in Create mode fails when the file exists, so an old backup at the
            // path is removed first.
            if (File.Exists(backupFile))
                File.Delete(backupFile);

            using (var archive = ZipFile.Open(backupFile, ZipArchiveMode.Create))
            {
                // Entries are stored under bare file names, which are the names Restore looks up.
                archive.CreateEntryFromFile(Program.DatabaseFilePath, Path.GetFileName(Program.DatabaseFilePath));
                archive.CreateEntryFromFile(Program.DatabaseLogFilePath, Path.GetFileName(Program.DatabaseLogFilePath));
            }
        }

        /// <summary>Puts the database files of the backup in place of the current ones.</summary>
        public static void Restore(string backupFile)
        {
            using (var archive = ZipFile.OpenRead(backupFile))
            {
                var data = archive.GetEntry(Path.GetFileName(Program.DatabaseFilePath));
                var log = archive.GetEntry(Path.GetFileName(Program.DatabaseLogFilePath));
                // Both entries are checked before either is extracted, so a file that is not a
                // backup leaves the current database untouched.
                if (data == null || log == null)
                    throw new InvalidDataException("فایل انتخاب شده پشتیبان نرم افزار نیست.‏");

                PathProvider.EnsureDirectoryExists(Program.DatabaseFilePath);
                // Overwrite is true so the current files are replaced in place.
                data.ExtractToFile(Program.DatabaseFilePath, true);
                log.ExtractToFile(Program.DatabaseLogFilePath, true);
            }
        }
    }
}
