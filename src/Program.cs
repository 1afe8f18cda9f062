/*
 * Starts the program. Static fields put the data, database, wallpaper, poster and log paths under
 * one data folder and share a single HttpClient. The static constructor points the data layer at
 * the database and loads the settings. Main then sets up logging and picks a mode from the first
 * command-line argument. With no known argument it opens the main window; other arguments open the
 * backup window, run the silent schedule check, make an automatic backup, delete a scheduled task
 * or open the data folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Forms;
using MovieCollection.Providers;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection
{
    internal static class Program
    {
        /// <summary>The data folder; the MOVIECOLLECTION_DATA environment variable moves it (tests use a temp folder).</summary>
        public static readonly string MainDataPath = Environment.GetEnvironmentVariable("MOVIECOLLECTION_DATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MovieCollection");

        /// <summary>
        /// Static initializers run in textual order, so MainDataPath must stay above the paths
        /// built from it. If it were moved below them, it would still be null when they are
        /// computed.
        /// </summary>
        public static readonly string DatabaseFilePath = Path.Combine(MainDataPath, "Database", "MovieDB.mdf");

        public static readonly string DatabaseLogFilePath = Path.Combine(MainDataPath, "Database", "MovieDB_log.ldf");

        public static readonly string ConnectionString = DbOptions.GetConnectionString(DatabaseFilePath);

        public static readonly string MainWallpaperFileName = Path.Combine(MainDataPath, "Wallpaper", "background.jpg");

        public static readonly string MoviesPosterDirectory = Path.Combine(MainDataPath, "Posters");

        public static readonly string LogFileName = Path.Combine(MainDataPath, "Logs", "log.txt");

        /// <summary>
        /// One client for the whole program, passed to the services below and to the ratings cache.
        /// It must stay declared above them so it is not null when they are built.
        /// </summary>
        public static readonly HttpClient HttpClient = new HttpClient();

        public static readonly Icon ApplicationIcon = SystemIcons.Application;

        public static SettingsService UserSettings { get; private set; }

        public static LicenseService LicenseService { get; } = new LicenseService(HttpClient);

        public static AppService AppService { get; } = new AppService(HttpClient);

        /// <summary>
        /// Runs after all static initializers and before Main. So the data layer has its connection
        /// string, and the data folder exists before settings.json is read from it.
        /// </summary>
        static Program()
        {
            DbOptions.ConnectionString = ConnectionString;
            Directory.CreateDirectory(MainDataPath);
            UserSettings = new SettingsService(Path.Combine(MainDataPath, "settings.json"));
        }

        [STAThread]
        private static void Main(string[] args)
        {
            // Logging is set up first so failures in any mode reach the log. With daily rolling,
            // Serilog writes one file per day and adds the date to the file name.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File(LogFileName, rollingInterval: RollingInterval.Day)
                .CreateLogger();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // Only the first argument counts; no argument, or any unknown one, opens the main
                // window.
                switch (args.FirstOrDefault())
                {
                    case Arguments.Backup:
                        Application.Run(new BackupForm());
                        break;
                    case Arguments.Schedule:
                        // The form is created in silent mode and disposed without being shown or
                        // run in a message loop.
                        new ScheduleListForm(isSilent: true).Dispose();
                        break;
                    case Arguments.AutoBackup:
                        AutoBackup();
                        break;
                    case Arguments.DeleteSchedule:
                        SchedulerService.DeleteTask(SchedulerService.NotifyTaskName);
                        break;
                    case Arguments.DeleteAutoBackup:
                        SchedulerService.DeleteTask(SchedulerService.BackupTaskName);
                        break;
                    case Arguments.OpenDataDirectory:
                        ProcessProvider.LaunchDirectory(MainDataPath);
                        break;
                    default:
                        Application.Run(new MainForm());
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, and the finally block flushes the log
                // before the process ends.
                Log.Fatal(ex, "Unhandled exception.");
                throw;
            }
            finally
            {
                Log.CloseAndFlush();
            }
        }

        /// <summary>The scheduled backup: a backup file in the backup folder of the options, without a window.</summary>
        private static void AutoBackup()
        {
            // Skips with a warning, instead of failing, when no backup folder is set or the
            // database file is missing.
            var directory = UserSettings.Current.Application.BackupDirectory;
            if (string.IsNullOrEmpty(directory) || !DatabaseProvider.DatabaseFileExist())
            {
                Log.Warning("Automatic backup skipped: no backup folder or no database.");
                return;
            }

            // The file name is built from the current time by GetBackupFileName.
            BackupService.Backup(Path.Combine(directory, BackupService.GetBackupFileName(DateTime.Now)));
            Log.Information("Automatic backup saved in {Directory}.", directory);
        }
    }
}
