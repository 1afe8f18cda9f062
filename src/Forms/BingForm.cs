using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MovieCollection.Models.Bing;
using MovieCollection.Providers;
using Newtonsoft.Json;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Bing's images of the last days; the chosen one becomes the main window's wallpaper.</summary>
    public partial class BingForm : BaseForm
    {
        private static readonly string BingUrl = Essentials.GetServiceUrl("https://www.bing.com", "/bing");

        public BingForm()
        {
            InitializeComponent();
        }

        private BingImage SelectedImage => listBox1.SelectedItem as BingImage;

        private async void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            try
            {
                var json = await Program.HttpClient.GetStringAsync($"{BingUrl}/HPImageArchive.aspx?format=js&idx=0&n=8&mkt=en-US");
                var result = JsonConvert.DeserializeObject<BingImageResult>(json);
                // DisplayMember is set before DataSource so the list shows titles from the moment
                // it is bound.
                listBox1.DisplayMember = nameof(BingImage.Title);
                listBox1.DataSource = result.Images.ToList();
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting Bing images.");
                lbl_copyright.Text = "خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.‏";
            }
        }

        private async void ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var image = SelectedImage;
            // A null selection, for instance while the list is empty or rebinding, leaves the
            // current picture and text unchanged.
            if (image == null)
                return;
            lbl_copyright.Text = image.Copyright;
            try
            {
                var bytes = await Program.HttpClient.GetByteArrayAsync(BingUrl + image.Url);
                if (SelectedImage == image)
                {
                    // The old image is disposed so its memory is released at once. The
                    // MemoryStream is left open because Image.FromStream needs its stream for as
                    // long as the image lives.
                    pictureBox1.Image?.Dispose();
                    pictureBox1.Image = Image.FromStream(new MemoryStream(bytes));
                }
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while loading the Bing image.");
            }
        }

        private async void WallpaperButton_Click(object sender, EventArgs e)
        {
            if (SelectedImage == null)
                return;
            try
            {
                // The file is fetched again from its URL instead of reusing the bytes on screen.
                // Network and file errors are both shown to the user here.
                await HttpProvider.DownloadFileAsync(BingUrl + SelectedImage.Url, Program.MainWallpaperFileName);
                ShowRightAlignedMessageBox("تصویر به عنوان تصویر زمینه نرم افزار ثبت شد.‏", "تصویر بینگ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is IOException)
            {
                Log.Error(ex, "Error while saving the Bing image.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در ذخیره تصویر", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CopyrightButton_Click(object sender, EventArgs e)
        {
            if (SelectedImage?.CopyrightLink != null)
                ProcessProvider.LaunchUrl(SelectedImage.CopyrightLink.ToString());
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
