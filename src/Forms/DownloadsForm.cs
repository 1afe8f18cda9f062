/*
 * Keeps the download list: titles, links and sizes stored through DownloadDataStore and shown in a
 * grid. Selecting a row copies its values into the title, link and size boxes. Add, save and
 * delete read those boxes or the selected row, call the store, then reload the whole list. Open
 * and copy act only on the selected row's link.
 */
using System;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Providers;

namespace MovieCollection.Forms
{
    /// <summary>The download list: links the user wants to get later, with their titles and sizes.</summary>
    public partial class DownloadsForm : BaseForm
    {
        public DownloadsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first selected row's bound object as a Download, or null when no row is selected or
        /// the bound object is not a Download.
        /// </summary>
        private Download SelectedItem => dataGridView1.SelectedRows.Count > 0 ? dataGridView1.SelectedRows[0].DataBoundItem as Download : null;

        private async void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;
            // The accent colours are set before the rows arrive.
            await LoadDownloadsAsync();
        }

        private async System.Threading.Tasks.Task LoadDownloadsAsync()
        {
            // Must be set before DataSource, otherwise binding would add a column for every
            // Download property next to the designed ones.
            dataGridView1.AutoGenerateColumns = false;
            // Each reload binds a new list, so the grid's selection is reset.
            dataGridView1.DataSource = await DownloadDataStore.GetDownloadsAsync();
        }

        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // With no selection the boxes keep their last values, so they can be edited and added
            // as a new entry.
            if (SelectedItem is { } item)
            {
                txt_title.Text = item.Title;
                txt_link.Text = item.Link;
                txt_size.Text = item.FileSize;
            }
        }

        private bool IsInputValid()
        {
            // Title and link are required; whitespace-only text counts as empty, and size may be
            // left blank.
            if (string.IsNullOrWhiteSpace(txt_title.Text) || string.IsNullOrWhiteSpace(txt_link.Text))
            {
                ShowRightAlignedMessageBox("عنوان و لینک دانلود را وارد کنید.‏", "لیست دانلود", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private async void AddButton_Click(object sender, EventArgs e)
        {
            if (!IsInputValid())
                return;
            // Values are trimmed before storing, so " a " is saved as "a".
            DownloadDataStore.AddNewDownload(txt_title.Text.Trim(), txt_link.Text.Trim(), txt_size.Text.Trim());
            await LoadDownloadsAsync();
        }

        private async void SaveButton_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row, and in that case no validation message is
            // shown, since || stops at the first true test.
            if (!(SelectedItem is { } item) || !IsInputValid())
                return;
            // The selected row's Id picks the record; every field is replaced by the current box
            // contents.
            DownloadDataStore.UpdateDownload(item.Id, txt_title.Text.Trim(), txt_link.Text.Trim(), txt_size.Text.Trim());
            await LoadDownloadsAsync();
        }

        private async void DeleteButton_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a row is selected; any answer other than Yes
            // cancels.
            if (!(SelectedItem is { } item) || ShowRightAlignedMessageBox($"آیا مایل به حذف «{item.Title}» هستید؟", "حذف از لیست دانلود",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DownloadDataStore.DeleteDownload(item.Id);
            await LoadDownloadsAsync();
        }

        private void OpenLinkButton_Click(object sender, EventArgs e)
        {
            if (SelectedItem is { } item)
                ProcessProvider.LaunchUrl(item.Link);
        }

        private void CopyLinkButton_Click(object sender, EventArgs e)
        {
            if (SelectedItem is { } item)
                Clipboard.SetText(item.Link);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
