/*
 * Manages a persistent queue of movie files to copy to a chosen folder. Items live in a
 * TransferService bound to transfer.json, and ShowItems redraws the grid and totals from its Items
 * list after each change. The copy run works through unfinished items one at a time on a
 * background thread. It marks each item in progress, then finished or failed, saves the queue and
 * advances the progress bar.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Providers;
using MovieCollection.Services;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The copy queue: movie files to copy to another drive, with their sizes and statuses.</summary>
    public partial class CopyMovieForm : BaseForm
    {
        private readonly TransferService _transferService = new TransferService(Path.Combine(Program.MainDataPath, "transfer.json"));

        public CopyMovieForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            ShowItems();
        }

        /// <summary>
        /// Rebuilds every row from Items in order, so grid row index i is Items[i], and the removal
        /// handler depends on that.
        /// </summary>
        private void ShowItems()
        {
            dataGridView1.Rows.Clear();
            foreach (var item in _transferService.Items)
                dataGridView1.Rows.Add(item.Name, item.DisplayFileSize, GetStatusText(item.Status));
            lbl_total.Text = $"{_transferService.Items.Count} فایل، حجم کل: {PathProvider.GetDisplaySizeString(_transferService.GetTotalFileSize())}";
        }

        /// <summary>
        /// Any status other than the three listed, such as a queued one, gets the default label.
        /// </summary>
        private static string GetStatusText(FileTransferStatus status)
        {
            switch (status)
            {
                case FileTransferStatus.Finished:
                    return "کپی شد";
                case FileTransferStatus.Error:
                    return "خطا";
                case FileTransferStatus.InProgress:
                    return "در حال کپی...";
                default:
                    return "در صف";
            }
        }

        /// <summary>
        /// The BrowseOnAddToCopyFile setting chooses between picking files directly and picking a
        /// movie. For a movie, the stored paths are first filtered to files still on disk, because
        /// FileInfo.Length in AddFiles throws for a missing file.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (Program.UserSettings.Current.Application.BrowseOnAddToCopyFile)
            {
                using (var dialog = new OpenFileDialog { Multiselect = true, Filter = Essentials.MovieFileExtensionsForFilter })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        AddFiles(dialog.FileNames);
                }
            }
            else
            {
                using (var form = new SelectMovieForm())
                {
                    form.ShowDialog(this);
                    if (form.SelectedId.HasValue)
                        AddFiles(MovieFileDataStore.GetFilePathsByMovieId(form.SelectedId.Value).Where(File.Exists).ToArray());
                }
            }
            ShowItems();
        }

        private void AddFiles(string[] files)
        {
            foreach (var file in files)
                _transferService.Add(new FileTransferItem { Name = Path.GetFileName(file), Path = file, FileSize = new FileInfo(file).Length });
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { ShowNewFolderButton = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txt_destination.Text = dialog.SelectedPath;
            }
        }

        private async void CopyButton_Click(object sender, EventArgs e)
        {
            if (_transferService.Items.Count == 0)
            {
                ShowRightAlignedMessageBox("فایلی برای کپی در لیست نیست.‏", "کپی فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Directory.Exists(txt_destination.Text))
            {
                ShowRightAlignedMessageBox("مسیر مقصد انتخاب نشده است و یا وجود ندارد.‏", "کپی فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            btn_copy.Enabled = false;
            // Finished items are skipped, so a second run retries only failed and queued ones; for
            // example, 5 items with 2 finished gives a bar maximum of 3.
            var items = _transferService.Items.Where(x => x.Status != FileTransferStatus.Finished).ToList();
            // Math.Max keeps Maximum at 1 when nothing is left to copy.
            progressBar1.Maximum = Math.Max(1, items.Count);
            progressBar1.Value = 0;
            foreach (var item in items)
            {
                // Each file keeps only its name in the destination folder, and the copy below
                // overwrites an existing file of that name.
                item.Destination = Path.Combine(txt_destination.Text, item.Name);
                item.Status = FileTransferStatus.InProgress;
                ShowItems();
                try
                {
                    // Task.Run keeps the blocking copy off the UI thread. The await resumes on the
                    // UI thread, where the status, grid and progress bar updates below must run.
                    await Task.Run(() => File.Copy(item.Path, item.Destination, true));
                    item.Status = FileTransferStatus.Finished;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Only IO and access errors are caught; the item is marked Error and the loop
                    // moves on to the next file.
                    Log.Error(ex, "Error while copying '{Path}'.", item.Path);
                    item.Status = FileTransferStatus.Error;
                }
                // Saving after each file keeps the stored statuses current if the run stops
                // midway.
                _transferService.Save();
                progressBar1.Value++;
                ShowItems();
            }
            btn_copy.Enabled = true;
        }

        /// <summary>
        /// Indices are removed highest first so each removal leaves the lower indices in place;
        /// with rows 1 and 3 selected, Items[3] goes first, then Items[1].
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            foreach (var index in dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(x => x.Index).OrderByDescending(x => x).ToList())
                _transferService.Items.RemoveAt(index);
            _transferService.Save();
            ShowItems();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            _transferService.Items.Clear();
            _transferService.Save();
            ShowItems();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
