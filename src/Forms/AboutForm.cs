/*
 * Shows the program version and the current license, and lets the user refresh the license from
 * the server. Form_Load colours the title bar and fills the labels. PreviewLicense rebuilds the
 * license and status labels from Program.LicenseService.CurrentLicense, and it runs again after
 * every registration attempt, whether it succeeds or fails.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Providers;
using MovieCollection.Constants;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class AboutForm : BaseForm
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            lbl_version.Text = $"نسخه: {typeof(Program).Assembly.GetName().Version.ToString()}";
            PreviewLicense();
        }

        private void PreviewLicense()
        {
            var license = Program.LicenseService.CurrentLicense;
            lbl_license.Text = $"لایسنس: {license.Title}";

            // The checks run in order, so a banned license shows as inactive even when it is also
            // expired or count limited. The limit note is added only while the license is neither
            // banned nor expired.
            if (license.IsBanned)
                lbl_status.Text = "وضعیت: غیر فعال";
            else if (license.IsExpired)
                lbl_status.Text = $"وضعیت: منقضی شده در {license.EndDate:yyyy/MM/dd}";
            else if (license.IsCountLimited)
                lbl_status.Text = $"وضعیت: فعال، حداکثر {license.MaximumCount} فیلم" + (Program.LicenseService.IsLimitExceeded ? " (به حد مجاز رسیده است)" : string.Empty);
            else
                lbl_status.Text = "وضعیت: فعال";
        }

        private async void RegisterButton_Click(object sender, EventArgs e)
        {
            // The button is disabled during the request so a second click cannot start another
            // one; finally re-enables it on success or failure.
            btn_register.Enabled = false;
            try
            {
                var message = await Program.LicenseService.GetLicenseSilentAsync();
                PreviewLicense();
                // A non-null result from GetLicenseSilentAsync is a message shown as a warning,
                // and null means the update succeeded.
                if (message != null)
                    ShowRightAlignedMessageBox(message, "ثبت نرم افزار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    ShowRightAlignedMessageBox("لایسنس نرم افزار با موفقیت بروزرسانی شد.‏", "ثبت نرم افزار", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while registering the license.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در ارتباط با سرور", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btn_register.Enabled = true;
            }
        }

        private void WebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessProvider.LaunchUrl(Links.MainUrl);
        }
    }
}
