/*
 * On load, shows the release returned by Program.AppService: its version, date, size and notes.
 * The download button is enabled only when the release has a download URL, which the button passes
 * to ProcessProvider.LaunchUrl. A null release or any error leaves the button disabled and puts a
 * message in the notes box.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Models;
using MovieCollection.Providers;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class UpdateForm : BaseForm
    {
        private ReleaseInfo _release;

        public UpdateForm()
        {
            InitializeComponent();
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            try
            {
                _release = await Program.AppService.GetLatestVersionAsync();
                if (_release == null)
                {
                    txt_notes.Text = "اطلاعاتی از نسخه جدید موجود نیست.‏";
                    return;
                }

                // The local release date is shown when present, otherwise the raw ReleaseDate.
                lbl_version.Text = $"نسخه {_release.Version} - {_release.ReleaseDateLocal ?? _release.ReleaseDate} - {_release.FileSize}";
                txt_notes.Text = _release.ReleaseNotes;
                btn_download.Enabled = !string.IsNullOrEmpty(_release.DownloadUrl);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting the latest release.");
                txt_notes.Text = ex.Message;
            }
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            ProcessProvider.LaunchUrl(_release.DownloadUrl);
        }
    }
}
