/*
 * A dialog that downloads an image from an absolute URL the user types, using the shared
 * HttpClient. On success it stores the decoded Image, sets FormStatus to Downloaded and closes, so
 * the caller reads both after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Downloads a cover image from a link the user gives.</summary>
    public partial class DownloadImageForm : BaseForm
    {
        public enum Status
        {
            None,
            Downloaded
        }

        public DownloadImageForm()
        {
            InitializeComponent();
        }

        public Status FormStatus { get; private set; } = Status.None;

        public Image Image { get; private set; }

        private async void DownloadButton_Click(object sender, EventArgs e)
        {
            // The trimmed text must parse as an absolute URI; relative or empty input stops here
            // with a message.
            if (!Uri.TryCreate(txt_url.Text.Trim(), UriKind.Absolute, out var uri))
            {
                ShowRightAlignedMessageBox("لینک وارد شده صحیح نیست.‏", "دانلود تصویر", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            btn_download.Enabled = false;
            try
            {
                var bytes = await Program.HttpClient.GetByteArrayAsync(uri);
                // Image.FromStream throws ArgumentException when the bytes are not a valid image,
                // and the filter below catches that alongside HTTP errors and
                // TaskCanceledException timeouts.
                Image = Image.FromStream(new MemoryStream(bytes));
                FormStatus = Status.Downloaded;
                Close();
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is ArgumentException)
            {
                Log.Error(ex, "Error while downloading image.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در دانلود تصویر", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btn_download.Enabled = true;
            }
        }
    }
}
