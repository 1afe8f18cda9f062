/*
 * Renames movie files to names built from details that MovieDetector reads from each file name,
 * optionally corrected by an online search. Files come from an open dialog or a drag and drop, and
 * every change to _items is followed by ShowItems, which rebuilds the grid. Rename moves each file
 * that is not yet renamed within its own folder and records the new path. The two checkbox options
 * are written to the user settings and saved whenever either one changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary;
using MovieFileLibrary;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Renames badly named movie files to "Title (Year)" or "Title S01E02 - Episode".</summary>
    public partial class FileRenameForm : BaseForm
    {
        /// <summary>
        /// The form's list of files, and the only source of the grid rows.
        /// </summary>
        private readonly List<RenameFileViewModel> _items = new List<RenameFileViewModel>();
        private readonly MovieDetector _detector = new MovieDetector();

        public FileRenameForm()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            // Setting chk_online.Checked below raises CheckedChanged, whose handler also saves the
            // episode checkbox before it has been set. The local copy keeps the saved value so the
            // next line can put it back.
            var allowEpisodeTitle = Program.UserSettings.Current.RenameTool.AllowEpisodeTitle;
            chk_online.Checked = Program.UserSettings.Current.RenameTool.OnlineSearchAfterSelectItem;
            chk_episodeTitle.Checked = allowEpisodeTitle;
        }

        private async void AddButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = Essentials.MovieFileExtensionsForFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    await AddFilesAsync(dialog.FileNames);
            }
        }

        private async void Form_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(DataFormats.FileDrop) is string[] files)
                await AddFilesAsync(files);
        }

        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private async Task AddFilesAsync(IEnumerable<string> files)
        {
            // Keeps only supported extensions whose exact path is not already in _items, and
            // records each file's quality from its path.
            var added = files.Where(x => FileTypes.IsMovieTypeSupported(Path.GetExtension(x)) && _items.All(i => i.Path != x))
                .Select(_detector.GetInfo)
                .Select(x => new RenameFileViewModel
                {
                    Title = x.Title,
                    Year = x.Year,
                    IsSeries = x.IsSeries,
                    Season = x.Season,
                    Episode = x.Episode,
                    Quality = Providers.QualityProvider.GetMovieQualityAsString(x.Path),
                    Extension = x.Extension,
                    Path = x.Path
                }).ToList();
            _items.AddRange(added);

            // Only the newly added files are searched here, not the whole list.
            if (chk_online.Checked)
                await SearchOnlineAsync(added);
            ShowItems();
        }

        private async Task SearchOnlineAsync(IEnumerable<RenameFileViewModel> items)
        {
            var source = Essentials.GetTheMovieDatabaseProvider();
            // Renamed files are skipped because their name is already final. ToList takes a fixed
            // copy before the awaits.
            foreach (var item in items.Where(x => !x.IsRenamed).ToList())
            {
                try
                {
                    // Series are looked up without a year. Movies pass their detected year, and a
                    // null result leaves the item unchanged.
                    var movie = await source.GetMovieByNameAsync(item.Title, item.GetMovieType(), item.IsSeries ? string.Empty : item.Year);
                    if (movie == null)
                        continue;

                    item.Title = movie.Title;
                    item.Year = movie.Year;
                    // An episode title is fetched only for a series with a known episode, and a
                    // missing season is treated as season 1.
                    if (item.IsSeries && chk_episodeTitle.Checked && item.Episode.HasValue)
                        item.EpisodeTitle = (await source.GetEpisodeBySourceIdAsync(movie.SourceId, item.Season ?? 1, item.Episode.Value))?.Title;
                    item.IsUpdated = true;
                }
                catch (HttpRequestException ex)
                {
                    Log.Error(ex, "Error while searching '{Title}'.", item.Title);
                }
            }
        }

        /// <summary>The file's new name: "Title (Year)" for a movie, "Title S01E02 - Episode" for a series.</summary>
        private static string GetNewName(RenameFileViewModel item)
        {
            // With Title "Dark", Season 1, Episode 3, EpisodeTitle "Secrets" and Extension ".mkv",
            // the result is "Dark S01E03 - Secrets.mkv". A missing season or episode prints as 01.
            var name = item.IsSeries
                ? $"{item.Title} S{item.Season ?? 1:D2}E{item.Episode ?? 1:D2}" + (string.IsNullOrWhiteSpace(item.EpisodeTitle) ? string.Empty : " - " + item.EpisodeTitle)
                : item.GetDisplayTitle();
            var invalid = Path.GetInvalidFileNameChars();
            // Characters not allowed in file names become spaces and the ends are trimmed before
            // the extension is added: "Who: Me" becomes "Who  Me".
            return new string(name.Select(c => invalid.Contains(c) ? ' ' : c).ToArray()).Trim() + item.Extension;
        }

        private void ShowItems()
        {
            dataGridView1.Rows.Clear();
            foreach (var item in _items)
                dataGridView1.Rows.Add(Path.GetFileName(item.Path), GetNewName(item), item.IsRenamed ? "تغییر نام داده شد" : item.IsUpdated ? "جستجو شد" : string.Empty);
            lbl_status.Text = $"{_items.Count} فایل";
        }

        private async void SearchButton_Click(object sender, EventArgs e)
        {
            if (!IsAnyFile())
                return;
            await SearchOnlineAsync(_items);
            ShowItems();
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            if (!IsAnyFile())
                return;

            foreach (var item in _items.Where(x => !x.IsRenamed))
            {
                // The new name stays in the file's current folder.
                var destination = Path.Combine(Path.GetDirectoryName(item.Path), GetNewName(item));
                try
                {
                    // When the name is already right, no move is made, but the item is still
                    // marked as renamed.
                    if (destination != item.Path)
                        File.Move(item.Path, destination);
                    // The stored path follows the file, so the grid and any later step use the new
                    // location.
                    item.Path = destination;
                    item.IsRenamed = true;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
                {
                    Log.Error(ex, "Error while renaming '{Path}'.", item.Path);
                    ShowRightAlignedMessageBox(ex.Message, "خطا در تغییر نام فایل", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            ShowItems();
        }

        private bool IsAnyFile()
        {
            if (_items.Count > 0)
                return true;
            ShowRightAlignedMessageBox("فایلی انتخاب نشده است. لطفاً ابتدا فایل های مورد نظر را اضافه کنید.‏", "تغییر نام فایل", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            _items.Clear();
            ShowItems();
        }

        private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both options are written at once, whichever checkbox raised the event.
            Program.UserSettings.Current.RenameTool.OnlineSearchAfterSelectItem = chk_online.Checked;
            Program.UserSettings.Current.RenameTool.AllowEpisodeTitle = chk_episodeTitle.Checked;
            Program.UserSettings.Save();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
