/*
 * Lets the user switch the scheduled backup task on or off and choose the folder it writes to. The
 * only state the form reads back is whether SchedulerService reports a task named BackupTaskName.
 * PreviewStatus turns that into the status text and the button states. It runs on load and after
 * every create or delete attempt, whether the attempt succeeds or fails. Creating requires an
 * existing folder and saves it to the user settings before the task is made, so the folder stays
 * stored even if creating the task then fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The automatic backup: the scheduled task that runs the program with -autobackup, and the folder it writes to.</summary>
    public partial class BackupScheduleForm : BaseForm
    {
        public BackupScheduleForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            txt_directory.Text = Program.UserSettings.Current.Application.BackupDirectory;
            PreviewStatus();
        }

        private void PreviewStatus()
        {
            var exists = SchedulerService.IsTaskExists(SchedulerService.BackupTaskName);
            lbl_status.Text = exists ? "پشتیبان گیری خودکار فعال است (هر دو روز یک بار).‏" : "پشتیبان گیری خودکار فعال نیست.‏";
            // Exactly one of create and delete is enabled at a time, so a second create, or a
            // delete of a missing task, is never offered.
            btn_create.Enabled = !exists;
            btn_delete.Enabled = exists;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { ShowNewFolderButton = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txt_directory.Text = dialog.SelectedPath;
            }
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txt_directory.Text))
            {
                ShowRightAlignedMessageBox("لطفاً پوشه ای را برای ذخیره فایل های پشتیبان انتخاب کنید.‏", "پشتیبان گیری خودکار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Program.UserSettings.Current.Application.BackupDirectory = txt_directory.Text;
            Program.UserSettings.Save();
            Run(() => SchedulerService.CreateBackupTask(Application.ExecutablePath));
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            Run(() => SchedulerService.DeleteTask(SchedulerService.BackupTaskName));
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while changing the backup task.");
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This sits after the try/catch, so the buttons match the scheduler's actual state
            // even when the action threw.
            PreviewStatus();
        }
    }
}
