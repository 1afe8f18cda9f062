/*
 * Lists a series' video files from its folder, shows which episodes can be registered, and
 * registers them under one movie id. Form_Load scans the folder and reads season and episode from
 * each file with MovieDetector. It marks each file Exists, Unable or Ready, then asks The Movie
 * Database for episode titles by the series' IMDb id. AddButton_Click stores every Ready file as
 * an episode and marks it Exists, so _items is the state the two handlers share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.Providers;
using MovieFileLibrary;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Adds a series' episode files found in its folder, with their episode titles from the online source.</summary>
    public partial class AutoSeriesForm : BaseForm
    {
        private readonly long _movieId;
        private readonly string _imdbId;
        private readonly string _baseFolder;
        private readonly string _directory;
        /// <summary>
        /// Starts empty so AddButton_Click has nothing to add when the folder is missing.
        /// </summary>
        private List<AutoSeriesViewModel> _items = new List<AutoSeriesViewModel>();

        public AutoSeriesForm(long movieId, string name, string imdbId, string baseFolder, string directory)
        {
            InitializeComponent();
            _movieId = movieId;
            _imdbId = imdbId;
            _baseFolder = baseFolder;
            _directory = directory;
            Text = "Auto Add Episodes: " + name;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(_directory))
            {
                lbl_status.Text = "پوشه سریال وجود ندارد.‏";
                return;
            }

            var detector = new MovieDetector();
            // A file already stored by full path is Exists even without an episode number.
            // Otherwise, a missing episode number means Unable and the rest are Ready.
            _items = PathProvider.GetFiles(_directory, "*")
                .Where(file => FileTypes.IsMovieTypeSupported(Path.GetExtension(file)))
                .Select(detector.GetInfo)
                .Select(file => new AutoSeriesViewModel
                {
                    Title = Path.GetFileName(file.Path),
                    Season = file.Season,
                    Episode = file.Episode,
                    Path = file.Path,
                    Extension = file.Extension,
                    Status = MovieFileDataStore.IsFileExistsWithFullPath(file.Path) ? AutoAddStatus.Exists
                        : file.Episode == null ? AutoAddStatus.Unable : AutoAddStatus.Ready
                })
                .OrderBy(x => x.Season).ThenBy(x => x.Episode)
                .ToList();
            dataGridView1.DataSource = _items;

            try
            {
                var source = Essentials.GetTheMovieDatabaseProvider();
                var sourceId = await source.GetSourceIdByImdbIdAsync(_imdbId);
                // Files without a season get no title lookup. Each remaining season is fetched
                // once and its episodes are matched by number, and the title stays null when no
                // episode matches.
                foreach (var season in _items.Where(x => x.Season != null).GroupBy(x => x.Season.Value))
                {
                    var episodes = (await source.GetSeasonBySourceIdAsync(sourceId, season.Key)).Episodes;
                    foreach (var item in season)
                        item.EpisodeTitle = episodes.FirstOrDefault(x => x.EpisodeNumber == item.Episode)?.Title;
                }
                // Repaints the bound grid so titles set after binding become visible.
                dataGridView1.Refresh();
            }
            catch (Exception ex)
            {
                // A lookup failure only leaves titles empty; the files are still listed and can be
                // registered.
                Log.Error(ex, "Error while getting episode titles.");
            }

            lbl_status.Text = $"{_items.Count(x => x.Status == AutoAddStatus.Ready)} قسمت آماده ثبت است.‏";
        }

        private async void AddButton_Click(object sender, EventArgs e)
        {
            btn_add.Enabled = false;
            var added = 0;
            foreach (var item in _items.Where(x => x.Status == AutoAddStatus.Ready))
            {
                // Ready guarantees that Episode has a value, and a file with no season is stored
                // as season 1, so episode 3 without a season becomes season 1 episode 3.
                await MovieFileDataStore.AddNewFileAsync(FileManagerHelper.GetRelativePath(item.Path, _baseFolder), item.EpisodeTitle ?? string.Empty,
                    SubtitleProvider.IsFileHaveSubtitle(item.Path), _movieId, true, item.Season ?? 1, item.Episode.Value);
                // Marking the item Exists keeps a later click from registering the same file
                // again.
                item.Status = AutoAddStatus.Exists;
                added++;
            }
            dataGridView1.Refresh();
            lbl_status.Text = $"{added} قسمت ثبت شد.‏";
        }
    }
}
