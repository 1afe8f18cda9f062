/*
 * Counts the stored movies while a wait dialog is shown, and keeps the count in MovieCount after
 * closing. On failure it logs, shows the error and ends the process.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Data;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class LoadingForm : BaseForm
    {
        public LoadingForm()
        {
            InitializeComponent();
        }

        public int MovieCount { get; private set; }

        private async void Form_Shown(object sender, EventArgs e)
        {
            try
            {
                MovieCount = await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString);
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while connecting to the database.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در اتصال به دیتابیس", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Exit code -1 stops the whole application, so startup never goes on without a
                // working connection.
                Environment.Exit(-1);
            }
        }
    }
}
