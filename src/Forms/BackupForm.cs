/*
 * Saves the database to a backup file or replaces it from one, with BackupService doing the work.
 * Both buttons pick a file with a dialog, and restore also asks for confirmation. Run then
 * executes the chosen action and reports the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The backup and restore screen (started with -backup): saves the database to a file, or restores it from one.</summary>
    public partial class BackupForm : BaseForm
    {
        public BackupForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            // BackupService.GetBackupFileName derives the suggested file name from the current
            // time.
            using (var dialog = new SaveFileDialog { Filter = BackupService.FileFilter, FileName = BackupService.GetBackupFileName(DateTime.Now) })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Run is called inside the using block, so dialog.FileName is read while the
                // dialog still exists.
                Run(() => BackupService.Backup(dialog.FileName), "پشتیبان با موفقیت ذخیره شد.‏");
            }
        }

        private void RestoreButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = BackupService.FileFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                if (ShowRightAlignedMessageBox("اطلاعات فعلی نرم افزار با اطلاعات پشتیبان جایگزین خواهد شد. آیا مطمئن هستید؟", "بازیابی پشتیبان",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                Run(() => BackupService.Restore(dialog.FileName), "بازیابی پشتیبان با موفقیت انجام شد.‏");
            }
        }

        /// <summary>
        /// Runs the action synchronously on the UI thread, and the status text changes only on
        /// success. Only IO, invalid-data and access errors are caught and shown; any other
        /// exception reaches the caller.
        /// </summary>
        private void Run(Action action, string message)
        {
            try
            {
                action();
                lbl_status.Text = message;
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                Log.Error(ex, "Error while backing up or restoring.");
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
