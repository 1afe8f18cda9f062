/*
 * Upgrades the database while showing a waiting dialog. Once the form is shown, the migrator runs
 * on a worker thread, and the form then closes itself whether the upgrade worked or not. Callers
 * read FormCloseStatus after the dialog closes; it is OK only when the migration threw nothing.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class UpgradeForm : BaseForm
    {
        private readonly DbMigrator _migrator;

        public UpgradeForm(DbMigrator migrator)
        {
            InitializeComponent();
            _migrator = migrator;
        }

        public FormCloseStatus FormCloseStatus { get; private set; } = FormCloseStatus.Cancel;

        private async void Form_Shown(object sender, EventArgs e)
        {
            try
            {
                // Task.Run keeps the UI thread free, so the marquee bar keeps moving during the
                // migration.
                await Task.Run(() => _migrator.MigrateToLatestVersion());
                FormCloseStatus = FormCloseStatus.OK;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while upgrading the database.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در بروزرسانی دیتابیس", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }
    }
}
