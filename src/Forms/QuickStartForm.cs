/*
 * Lets the user start from a new database or a restored backup, or exit, and records the choice in
 * ActionStatus. Both setup paths set ActionStatus to Nothing and close only after their work
 * succeeds. On an exception the error is logged and shown, and the form stays open with
 * ActionStatus unchanged, so the user can try another option.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class QuickStartForm : BaseForm
    {
        public QuickStartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as Exit, so closing the window any way other than a successful setup reports
        /// Exit.
        /// </summary>
        public ActionStatus ActionStatus { get; private set; } = ActionStatus.Exit;

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
        }

        private void NewDatabaseButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DbOperations.CreateDatabase(Program.DatabaseFilePath, Program.DatabaseLogFilePath);
                // Migration runs right after creation so the new database reaches the latest
                // schema before the form reports success.
                new DbMigrator(Program.ConnectionString).MigrateToLatestVersion();
                ActionStatus = ActionStatus.Nothing;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while creating a new database.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در ایجاد دیتابیس جدید", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Reset in finally so the wait cursor is cleared on failure too.
                Cursor = Cursors.Default;
            }
        }

        private void RestoreButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = BackupService.FileFilter })
            {
                // Cancelling the dialog returns with no change, and the form stays open.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                try
                {
                    BackupService.Restore(dialog.FileName);
                    ActionStatus = ActionStatus.Nothing;
                    Close();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error while restoring a backup.");
                    ShowRightAlignedMessageBox(ex.Message, "خطا در بازیابی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            ActionStatus = ActionStatus.Exit;
            Close();
        }
    }
}
