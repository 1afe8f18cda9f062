using System.IO;
using System.Windows.Forms;
using MovieCollection.Forms;
using MovieCollection.Services;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The automatic backup window creates and deletes the backup task (Task Scheduler stand-in).</summary>
    public class BackupScheduleTests
    {
        public BackupScheduleTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public void CreatesAndDeletesTheBackupTask()
        {
            var directory = Path.Combine(Program.MainDataPath, "Backups");
            Directory.CreateDirectory(directory);
            bool created = false, deleted = true;

            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new BackupScheduleForm())
                {
                    form.Show();
                    Get<TextBox>(form, "txt_directory").Text = directory;
                    TestEnvironment.Click(form, "btn_create");
                    created = SchedulerService.IsTaskExists(SchedulerService.BackupTaskName);
                    TestEnvironment.Click(form, "btn_delete");
                    deleted = !SchedulerService.IsTaskExists(SchedulerService.BackupTaskName);
                }
            });

            Assert.True(created);
            Assert.True(deleted);
            Assert.Equal(directory, Program.UserSettings.Current.Application.BackupDirectory);
        }
    }
}
