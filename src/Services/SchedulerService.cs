using Microsoft.Win32.TaskScheduler;
using MovieCollection.Constants;
using Serilog;
using System;
using System.Security.Principal;

namespace MovieCollection.Services
{
    /// <summary>
    /// Registers and removes Windows Task Scheduler entries that start the application with a
    /// command-line argument.
    /// </summary>
    internal static class SchedulerService
    {
        /// <summary>
        /// Used both as the task's name in the root folder and as its description. DeleteTask and
        /// IsTaskExists look tasks up by this name.
        /// </summary>
        public static readonly string NotifyTaskName = "Movie Collection TV Schedule Notifier";
        public static readonly string BackupTaskName = "Movie Collection Backup";

        /// <summary>
        /// Creates an entry in windows' scheduler to run MC regularly to notify user when their TV schedule are updated.
        /// </summary>
        public static void CreateNotifyTask(string appPath)
        {
            using (TaskService service = new TaskService())
            {
                // Create a new task definition and assign properties.
                TaskDefinition td = service.NewTask();
                // DateTime.Parse of a time alone takes today's date, so the first daily run is
                // today at 8 AM local time.
                td.RegistrationInfo.Description = NotifyTaskName;

                // Create a trigger that will fire the task every day at 8 AM.
                td.Triggers.Add(new DailyTrigger(1) { DaysInterval = 1, StartBoundary = DateTime.Parse("08:00:00") });

                // Create an action that will launch Movie Collection whenever the trigger fires.
                td.Actions.Add(new ExecAction(appPath, Arguments.Schedule, null));

                // Other settings.
                td.Settings.StartWhenAvailable = true;
                // StartWhenAvailable lets a run missed while the machine was off start as soon as
                // possible. Allowing battery power keeps laptops from skipping runs.
                td.Settings.DisallowStartIfOnBatteries = false;


                // Register the task in the root folder.
                service.RootFolder.RegisterTaskDefinition(NotifyTaskName, td);
            }
        }

        /// <summary>
        /// Creates a daily entry in windows' scheduler to run MC regularly to auto backup collection.
        /// </summary>
        public static void CreateBackupTask(string appPath)
        {
            using (TaskService service = new TaskService())
            {
                // Create a new task definition and assign properties.
                TaskDefinition td = service.NewTask();
                // Unlike the notify task, this trigger sets no StartBoundary.
                td.RegistrationInfo.Description = BackupTaskName;

                // Create a trigger that will fire the task every two days.
                td.Triggers.Add(new DailyTrigger(1) { DaysInterval = 2 });

                // Create an action that will launch Movie Collection whenever the trigger fires.
                td.Actions.Add(new ExecAction(appPath, Arguments.AutoBackup, null));

                // Other settings.
                td.Settings.StartWhenAvailable = true;
                // Same run-when-available and battery settings as the notify task.
                td.Settings.DisallowStartIfOnBatteries = false;


                // Register the task in the root folder.
                service.RootFolder.RegisterTaskDefinition(BackupTaskName, td);
            }
        }

        /// <summary>
        /// Delete any Movie Collection entry from windows' scheduler.
        /// </summary>
        public static void DeleteTask(string taskName)
        {
            using (TaskService service = new TaskService())
            {
                var task = service.GetTask(taskName);
                // A missing task returns before the administrator check, so deleting an absent
                // task never throws.
                if (task == null)
                    return;

                WindowsIdentity current = WindowsIdentity.GetCurrent();
                WindowsPrincipal wp = new WindowsPrincipal(current);

                // Under UAC an administrator account is not in this role unless the process is
                // elevated, which is what the message tells the user.
                if (!wp.IsInRole(WindowsBuiltInRole.Administrator))
                    throw new Exception($"Cannot delete task with your current identity '{current.Name}' permissions level. " +
                        $"You likely need to run this application 'as administrator' even if you are using an administrator account.");

                // The second argument asks for an exception if the task is gone. The lookup above
                // has already found it.
                service.RootFolder.DeleteTask(taskName, true);
            }
        }

        /// <summary>
        /// Check if an entry exists in windows' scheduler.
        /// </summary>
        public static bool IsTaskExists(string taskName)
        {
            using (TaskService service = new TaskService())
            {
                // Looks up by name only. A null from GetTask means there is no such task.
                return service.GetTask(taskName) != null;
            }

        }
    }
}
