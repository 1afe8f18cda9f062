/*
 * Scans a folder inside one of the registered base folders, turns each supported video file into
 * an AutoMovieViewModel with a status, and then records the checked Ready entries in the local
 * data stores. Scanning runs ScanButton_Click, then PopulateFilesAsync and GetModelsFromFiles, and
 * ShowModels renders the result. Adding runs PerformButton_Click, then AutoAddMoviesAsync, then
 * the StartProcessAsync loop, which for each item calls GetOrSearchMovieAsync,
 * AddNewMovieToDatabaseAsync when the movie is new, and AddMovieFileAsync. The list view and the
 * processing loop share the _models list: its Status and IsChecked values decide what is shown,
 * what can be checked and what is processed. _isBusy locks check boxes, closing, dragging and
 * menus while a run is in progress. The context menu offers per-item manual search, renaming and
 * attaching a file to an existing movie, and each of these updates the same models.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.Providers;
using MovieCollection.Services;
using MovieFileLibrary;
using Serilog;

namespace MovieCollection.Forms
{
    public partial class AutoAddMoviesForm : BaseForm
    {
        #region Variables

        /// <summary>
        /// Base folder captured when a scan succeeds. Every later add stores file paths relative to
        /// this folder and checks folder conflicts against its Id, even if the combo box selection
        /// changes afterwards.
        /// </summary>
        private MovieFolder _movieFolder;

        /// <summary>
        /// Main online source. It serves name and IMDb id searches, details, translations and
        /// season data.
        /// </summary>
        private readonly TheMovieDatabaseProvider _movieSource;
        /// <summary>
        /// Secondary source. Only the manual IMDb id search uses it, and only when the main source
        /// finds nothing and the alternative endpoint setting is on.
        /// </summary>
        private readonly OpenMovieDatabaseProvider _cacheSource;
        private readonly CacheService _cacheService;

        private readonly MovieDetector _detector;
        private readonly string[] filterItems = ["همه", "آماده ثبت", "قبلاً ثبت شده", "غیر قابل ثبت", "انجام شده", "خطا در ثبت"];
        /// <summary>
        /// Name-search results keyed by (title, isSeries, year). Misses are stored as null, so a
        /// second file with the same key returns null at once without another request. The cache is
        /// not cleared between scans and lives as long as the form.
        /// </summary>
        private readonly ConcurrentDictionary<(string, bool, string), MovieViewModel> _searchMovieCache;
        /// <summary>
        /// Season data keyed by (source id, season number), so episode titles for many files of one
        /// season cost a single request.
        /// </summary>
        private readonly ConcurrentDictionary<(string, int), SeasonViewModel> _seasonCache;

        private readonly ListViewColumnSorter _columnSorter;

        /// <summary>
        /// Null until the first scan finishes; several handlers treat null as "nothing scanned
        /// yet". Each model's Status and IsChecked are edited in place by both the UI handlers and
        /// the processing loop.
        /// </summary>
        private List<AutoMovieViewModel> _models;
        /// <summary>
        /// True only while AutoAddMoviesAsync is processing. While set, check changes are reverted,
        /// closing is refused, drag and drop is rejected, and the context menu and export are
        /// suppressed.
        /// </summary>
        private bool _isBusy;

        /// <summary>
        /// A new source is created for each run and disposed when the run ends. TryCancel signals
        /// it from the cancel button.
        /// </summary>
        private CancellationTokenSource tokenSource;
        /// <summary>
        /// Kept in a field rather than only returned so the cancellation handler can still show the
        /// counts reached before the stop.
        /// </summary>
        private AutoAddMoviesSummary _summary;
        /// <summary>
        /// Started by StartProcessAsync and read by ShowSummary for the elapsed time.
        /// </summary>
        private Stopwatch _stopwatch;

        #endregion

        #region Designer

        /// <summary>
        /// Builds the controls, fills the filter combo, and creates the providers, caches, detector
        /// and column sorter that the rest of the form reuses.
        /// </summary>
        public AutoAddMoviesForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it fills cmb_filter, which the designer
            // code creates.
            InitializeFilterComboBox();

            _movieSource = Essentials.GetTheMovieDatabaseProvider();
            _cacheSource = Essentials.GetOpenMovieDatabaseProvider();
            _cacheService = new CacheService(Program.HttpClient);

            _searchMovieCache = new ConcurrentDictionary<(string, bool, string), MovieViewModel>();
            _seasonCache = new ConcurrentDictionary<(string, int), SeasonViewModel>();

            _detector = new MovieDetector();
            _columnSorter = new ListViewColumnSorter();

            // The progress bar stays hidden until a run starts; AutoAddMoviesAsync shows it and
            // hides it again.
            progressBar1.Visible = false;
        }

        #endregion Designer

        #region Event Handlers

        /// <summary>
        /// Closes the form straight away when no base folder is registered and the user declines,
        /// or finishes the options dialog without adding one.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;

            if (!LoadBaseFolderComboBox())
            {
                Close();

                return;
            }

            SetStatus("برای شروع ابتدا پوشه‌ای که فیلم های شما در آن قرار دارد را انتخاب کنید.‏");
        }

        /// <summary>
        /// Binds the registered folders to cmb_folder and returns true; with none, it offers the
        /// options dialog. After the dialog it calls itself again, so the prompt repeats until a
        /// folder exists or the user answers No, which returns false.
        /// </summary>
        private bool LoadBaseFolderComboBox()
        {
            var movieFolders = MovieFolderDataStore.GetMovieFolders();

            if (movieFolders.Any())
            {
                cmb_folder.DisplayMember = nameof(MovieFolder.Description);
                cmb_folder.ValueMember = nameof(MovieFolder.Id);
                // DataSource is set after DisplayMember and ValueMember, so the first binding
                // already shows descriptions. Binding selects the first folder and fires
                // SelectedIndexChanged, which fills txt_filePath.
                cmb_folder.DataSource = movieFolders;

                return true;
            }
            else
            {
                if (ShowRightAlignedMessageBox(
                        $"برای ثبت خودکار فیلم ها باید پوشه(هایی) که فیلم های شما در آن قرار دارد را در نرم افزار ثبت کنید.‏{NewLine}{NewLine}آیا مایلید هم اکنون پوشه‌ی فیلم هارا ثبت کنید؟",
                        "خطا در پوشه ها", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    using (var f = new OptionsForm())
                    {
                        f.SetCurrentTab(OptionsTab.Folders);
                        f.ShowDialog(this);
                    }

                    // Reloads from the store, because the options dialog may have added folders.
                    return LoadBaseFolderComboBox();
                }

                return false;
            }
        }

        /// <summary>
        /// Resets the filter to its plain labels without counts and disables it. It is called again
        /// at each scan so that stale counts from an earlier scan disappear.
        /// </summary>
        private void InitializeFilterComboBox()
        {
            cmb_filter.Items.Clear();
            cmb_filter.Items.AddRange(filterItems);
            cmb_filter.Enabled = false;
            // Index 1 maps to status value 0 through the index-minus-one rule in
            // GetSelectedFilterModels, so a new scan shows only Ready files first.
            cmb_filter.SelectedIndex = 1; // Ready
        }

        /// <summary>
        /// Adds the current count to each filter label. For example, with 10 models of which 4 are
        /// Ready, item 0 gets the total of 10 and item 1 gets the count for status 0, which is 4.
        /// </summary>
        private void RefreshFilterComboBoxCounts()
        {
            cmb_filter.Items[0] = $"{filterItems[0]} ({GetCount()})";

            for (var i = 1; i < cmb_filter.Items.Count; i++)
                cmb_filter.Items[i] = $"{filterItems[i]} ({GetCount((AutoAddStatus)(i - 1))})";
        }

        /// <summary>
        /// Copies the chosen base folder's path into the path box as the default scan target. When
        /// a scan already exists, it warns that the earlier base folder stays in effect until the
        /// next scan, because _movieFolder is only replaced in ScanButton_Click.
        /// </summary>
        private void BaseFolderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_folder.SelectedItem == null)
            {
                ShowRightAlignedMessageBox(".برای جستجو لازم است یک مسیر اصلی انتخاب کنید‏", "مسیر اصلی انتخاب نشده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            var movieFolder = cmb_folder.SelectedItem as MovieFolder;
            txt_filePath.Text = movieFolder.Path;

            if (_models != null)
            {
                SetStatus($"برای اعمال تغییر «مسیر اصلی» لازم است دوباره بر روی «اسکن» کلیک کنید. در غیر این صورت فیلم ها برای مسیر قبلاً انتخاب شده ثبت خواهد شد.{CharConstants.RLM}", true);

                btn_scan.Select();
            }
        }

        #endregion

        #region Behaviours

        /// <summary>
        /// Lets the user pick a subfolder to scan. The dialog opens in the base folder when that
        /// folder exists, and the choice only fills txt_filePath, which is read-only.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (cmb_folder.SelectedItem == null)
            {
                ShowRightAlignedMessageBox(".برای جستجو لازم است یک مسیر اصلی انتخاب کنید‏", "مسیر اصلی انتخاب نشده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            FolderBrowserDialog folder = null;

            try
            {
                folder = new FolderBrowserDialog
                {
                    Description = "برای ثبت خودکار فیلم ها، پوشه‌ای که فیلم های شما در آن قرار دارد را انتخاب کنید.‏",
                    ShowNewFolderButton = false
                };

                var movieFolder = cmb_folder.SelectedItem as MovieFolder;

                if (Directory.Exists(movieFolder.Path))
                    folder.SelectedPath = movieFolder.Path;

                var result = folder.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    var folderName = folder.SelectedPath;
                    txt_filePath.Text = folderName;
                }
            }
            finally
            {
                // Disposed in finally so the dialog is released even if ShowDialog throws.
                folder?.Dispose();
            }
        }

        /// <summary>
        /// Validates the target folder, resets the list and filter, then loads the models on a
        /// worker thread and shows them. The checks run in order: a base folder is selected, the
        /// directory exists, and it lies inside the base folder.
        /// </summary>
        private async void ScanButton_Click(object sender, EventArgs e)
        {
            if (cmb_folder.SelectedItem == null)
            {
                ShowRightAlignedMessageBox(".برای جستجو لازم است یک مسیر اصلی انتخاب کنید‏", "مسیر اصلی انتخاب نشده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            var movieFolder = cmb_folder.SelectedItem as MovieFolder;
            var directory = txt_filePath.Text;

            if (!Directory.Exists(directory))
            {
                ShowRightAlignedMessageBox(
                    "پوشه انتخاب شده وجود ندارد و یا غیر قابل دسترس است. در صورتی که از هارد اکسترنال استفاده می\u200Fکنید ممکن است متصل نباشد.‏\n\n" + movieFolder.Path + "‏",
                    "خطا در مسیر", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // Files are later stored by their path relative to the base folder through
            // GetRelativePath, so a directory outside that folder cannot be recorded against it.
            if (!FileManagerHelper.IsDirectoryInBaseFolder(directory, movieFolder.Path))
            {
                ShowRightAlignedMessageBox(
                    "پوشه انتخاب شده در مسیر زیر نیست. جهت اطلاعات بیشتر به راهنمای نرم افزار مراجعه کنید.‏\n\n‏" +
                    movieFolder.Path, "خطا در مسیر", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // The base folder is fixed for this scan here, after validation succeeds and before
            // any model is built.
            _movieFolder = movieFolder;

            _models?.Clear();
            listView1.Items.Clear();

            InitializeFilterComboBox();
            // Disables scanning and hides the action buttons while files are listed. ShowModels
            // turns them back on when the scan succeeds, and PopulateFilesAsync turns the scan
            // controls back on when it fails.
            SetControlValues(false);

            SetStatus("درحال دریافت لیست فایل ها...‏");
            listView1.Select();

            if (await PopulateFilesAsync(directory))
            {
                Log.Debug("Showing Models.");
                ShowModels();
            }
        }

        /// <summary>
        /// Lists every file under the directory and builds the models off the UI thread, then
        /// assigns _models. It returns false after logging and restoring the scan controls when
        /// listing or detection throws; the exception surfaces here at the await on the UI thread.
        /// </summary>
        private async Task<bool> PopulateFilesAsync(string directory)
        {
            try
            {
                return await Task.Run(() =>
                {
                    Log.Debug("Getting files.");
                    var files = PathProvider.GetFiles(directory, "*");

                    Log.Debug("Populating Models.");
                    // Assigned inside the worker lambda. The list is built fully before it is
                    // stored, so the UI reads it only after the await completes.
                    _models = GetModelsFromFiles(files);

                    return true;
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting files for auto add.");
                SetStatus("در هنگام دریافت لیست فایل ها خطایی رخ داده است.‏", true);
                // SetControlValues(false) hides the action buttons, then SetControlsEnabled(true)
                // re-enables only scan, browse and the folder combo, so the user can retry without
                // acting on a half-built list.
                SetControlValues(false);
                SetControlsEnabled(true);

                return false;
            }
        }

        /// <summary>
        /// Renders the models and re-enables the controls. isReload keeps the status message
        /// written by the run that just finished instead of the first-time hint.
        /// </summary>
        private void ShowModels(bool isReload = false)
        {
            PreviewListView();
            RefreshFilterComboBoxCounts();
            SetControlValues(true);
            ShowCancelButton(false);

            if (!isReload)
                SetStatus("برای ثبت فیلم‌ها بر روی تایید کلیک کنید. با کلیک راست بر روی هر فیلم می‌توانید آن را به صورت دستی ثبت کنید.");

            // Brings the form to the front, since dialogs opened during processing may have left
            // another window active.
            Activate();
        }

        /// <summary>
        /// Runs the detector on each path, drops unsupported extensions, and assigns a starting
        /// status. A path already recorded becomes Exists; a movie without a year or a series
        /// without an episode becomes Unable; everything else becomes Ready and starts checked.
        /// </summary>
        private List<AutoMovieViewModel> GetModelsFromFiles(IList<string> files)
        {
            var models = new List<AutoMovieViewModel>();
            foreach (var filePath in files)
            {
                var file = _detector.GetInfo(filePath);
                // Files whose extension is not a supported movie type are skipped entirely, so
                // they never count toward any filter.
                if (!FileTypes.IsMovieTypeSupported(file.Extension))
                    continue;

                var model = new AutoMovieViewModel
                {
                    Title = file.Title,
                    Year = file.Year,
                    IsSeries = file.IsSeries,
                    Season = file.Season,
                    Episode = file.Episode,
                    ImdbId = file.ImdbId,
                    Path = file.Path,
                    Extension = file.Extension
                };

                // The stored-path check comes first, so an already recorded file is Exists even
                // when its title could not be parsed.
                if (MovieFileDataStore.IsFileExistsWithFullPath(file.Path))
                {
                    model.Status = AutoAddStatus.Exists;
                }
                else if (!file.IsSeries && string.IsNullOrWhiteSpace(file.Year))
                {
                    model.Status = AutoAddStatus.Unable;
                }
                else if (file.IsSeries && !file.Episode.HasValue)
                {
                    model.Status = AutoAddStatus.Unable;
                }
                else
                {
                    model.Status = AutoAddStatus.Ready;
                    model.IsChecked = true;
                }

                models.Add(model);
            }

            // Sorts by title, then season, then episode. Each number is ordered first by its text
            // length: a null gives an empty string of length 0, so entries without a season come
            // before season 1, and season 2 (length 1) comes before season 10 (length 2).
            return models
                .OrderBy(x => x.Title)
                .ThenBy(x => x.Season.ToString().Length)
                .ThenBy(x => x.Season)
                .ThenBy(x => x.Episode.ToString().Length)
                .ThenBy(x => x.Episode)
                .ToList();
        }

        /// <summary>
        /// Rebuilds the visible rows from the models that pass the current filter. It returns
        /// quietly before the first scan.
        /// </summary>
        private void PreviewListView()
        {
            if (_models == null)
                return;

            listView1.BeginUpdate();

            listView1.Items.Clear();
            // The sorter is detached while rows are added, so the list is not re-sorted on every
            // insert; it is attached again afterwards, keeping the current sort column.
            listView1.ListViewItemSorter = null;

            // The check handler is unhooked while the rows are created with their Checked value,
            // so any ItemCheck raised during the add does not reach ListView_ItemCheck and cannot
            // change IsChecked or the status bar.
            listView1.ItemCheck -= ListView_ItemCheck;

            var items = GetListViewItems(GetSelectedFilterModels()).ToArray();
            listView1.Items.AddRange(items);

            // Auto-sizing is skipped for an empty result so the path column keeps its designer
            // width.
            if (items.Length > 0)
                listView1.AutoResizeColumn(columnPath.Index, ColumnHeaderAutoResizeStyle.ColumnContent);

            listView1.ListViewItemSorter = _columnSorter;

            listView1.ItemCheck += ListView_ItemCheck;

            listView1.EndUpdate();
        }

        /// <summary>
        /// Index 0 returns every model. Any other index keeps models whose status value equals
        /// index - 1; for example, index 5 keeps status value 4. The result is lazy, so it reflects
        /// the statuses at the moment it is enumerated.
        /// </summary>
        private IEnumerable<AutoMovieViewModel> GetSelectedFilterModels()
        {
            return cmb_filter.SelectedIndex > 0
                ? _models.Where(x => (int)x.Status == cmb_filter.SelectedIndex - 1)
                : _models;
        }

        /// <summary>
        /// Builds one row per model. The sub-items are added in the same order as the designer
        /// columns (name, year, season, episode, extension, status, path), so columnStatus.Index
        /// addresses the status cell later.
        /// </summary>
        private IEnumerable<ListViewItem> GetListViewItems(IEnumerable<AutoMovieViewModel> query)
        {
            foreach (var model in query)
            {
                // UseItemStyleForSubItems is false so the status cell can have its own colour. Tag
                // holds the model, which every handler reads back. Groups[1] is the series group
                // and Groups[0] the movie group, in the order InitializeComponent adds them.
                var item = new ListViewItem(model.Title, 1)
                {
                    UseItemStyleForSubItems = false,
                    Checked = model.IsChecked,
                    Tag = model,
                    Group = model.IsSeries ? listView1.Groups[1] : listView1.Groups[0]
                };

                // Missing year, season or episode values show as a dash.
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, string.IsNullOrWhiteSpace(model.Year) ? "-" : model.Year));
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, model.Season.HasValue ? model.Season.Value.ToString() : "-"));
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, model.Episode.HasValue ? model.Episode.Value.ToString() : "-"));
                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, model.Extension));

                var statusCell = new ListViewItem.ListViewSubItem(item, GetModelStatusText(model.Status)) { ForeColor = GetModelStatusColor(model.Status) };
                item.SubItems.Add(statusCell);

                item.SubItems.Add(new ListViewItem.ListViewSubItem(item, model.Path));

                yield return item;
            }
        }

        /// <summary>
        /// Returns 0 instead of failing when no scan has run yet.
        /// </summary>
        private int GetCount()
        {
            return _models?.Count ?? 0;
        }

        private int GetCount(AutoAddStatus status)
        {
            return _models == null ? 0 : _models.Where(x => x.Status == status).Count();
        }

        /// <summary>
        /// Toggles only the scan-side controls: scan, browse and the base folder combo.
        /// </summary>
        private void SetControlsEnabled(bool value)
        {
            btn_scan.Enabled = value;
            btn_browse.Enabled = value;
            cmb_folder.Enabled = value;
        }

        /// <summary>
        /// Shows or hides the whole action set together with the scan controls, so the list cannot
        /// be acted on while a scan or a run is in progress.
        /// </summary>
        private void SetControlValues(bool value)
        {
            SetControlsEnabled(value);

            btn_perform.Visible = value;
            btn_selectAll.Visible = value;
            btn_selectNone.Visible = value;
            cmb_filter.Enabled = value;
            toolStripDropDownButton1.Enabled = value;
            chk_allowDownloadEpisodeTitle.Visible = value;
        }

        private void ShowCancelButton(bool value)
        {
            btn_cancel.Visible = value;
        }

        #endregion

        #region Cancel Behaviours

        /// <summary>
        /// Checks the licence first; when auto add is not allowed it offers the purchase article
        /// and stops. Otherwise it starts the run.
        /// </summary>
        private async void PerformButton_Click(object sender, EventArgs e)
        {
            if (!Program.LicenseService.IsAutoAddMoviesAllowed)
            {
                if (ShowRightAlignedMessageBox(
                        $"برای ثبت خودکار فیلم‌ها لازم است لایسنس نرم افزار را خریداری نمایید.‏{NewLine}برای کسب اطلاعات بیشتر بر روی «تایید» کلیک کنید.‏",
                        "نیازمند خرید لایسنس", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                    ProcessProvider.LaunchUrl($"{Articles.GetArticleUrl("how-to-buy-and-register")}");

                return;
            }

            await AutoAddMoviesAsync();
        }

        /// <summary>
        /// Runs the add process for the checked Ready models and shows a summary. It requires a
        /// scan and at least one checked Ready model. On cancellation it shows the partial summary;
        /// on any other error it reports the failure and closes the form. In every case the list is
        /// re-rendered with the new statuses.
        /// </summary>
        private async Task AutoAddMoviesAsync()
        {
            if (_models == null)
            {
                ShowRightAlignedMessageBox("پوشه‌ای انتخاب نشده است. لطفاً یک پوشه را انتخاب کرده و سپس بر روی «اسکن» کلیک کنید.‏", "ثبت خودکار فیلم", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // The poster directory is created up front because AddNewMovieToDatabaseAsync
            // downloads each new movie's poster into it.
            if (!Directory.Exists(Program.MoviesPosterDirectory))
            {
                Directory.CreateDirectory(Program.MoviesPosterDirectory);
            }

            var query = _models.Where(x => x.Status == AutoAddStatus.Ready && x.IsChecked);
            // The query is materialised once, so the progress maximum and the processing loop see
            // the same items even though the loop changes their Status.
            var enumerable = query as AutoMovieViewModel[] ?? query.ToArray();

            if (!enumerable.Any())
            {
                ShowRightAlignedMessageBox("فایلی انتخاب نشده است، لطفاً از «لیست فایل ها» مواردی را که می‌خواهید به صورت خودکار ثبت شوند را علامت زده و مجدداً تلاش کنید.‏", "ثبت خودکار فیلم", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // Set before the UI changes, so ItemCheck, closing and the context menu are locked for
            // the whole run.
            _isBusy = true;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            sep_progress.Visible = true;
            // One step per processed item; ReportProgress adds one step at the start of each item.
            progressBar1.Maximum = enumerable.Count();

            SetControlValues(false);
            ShowCancelButton(true);
            btn_cancel.Select();

            SetStatus("در حال جستجو و ثبت خودکار فیلم ها...");

            try
            {
                Log.Debug("Starting auto add process.");

                // A new source is created for each run, because the previous one was disposed when
                // that run ended.
                tokenSource = new CancellationTokenSource();
                var result = await StartProcessAsync(enumerable);
                ShowSummary(result);

                SetStatus("ثبت خودکار فیلم ها پایان یافت.‏");
            }
            catch (OperationCanceledException cx)
            {
                // Cleared before Close in the error branch, because Form_FormClosing refuses to
                // close while _isBusy is set.
                _isBusy = false;

                Log.Error(cx, "Auto add movie cancelled.");
                SetStatus("عملیات متوقف شد.‏", true);

                if (_summary != null)
                    ShowSummary(_summary);
            }
            catch (Exception ex)
            {
                _isBusy = false;

                Log.Error(ex, "Unexpected error while auto adding movies.");
                ShowRightAlignedMessageBox("در هنگام ثبت خودکار فیلم ها خطایی غیر منتظره رخ داده است. لطفاً در صورت نیاز با پشتیبانی تماس بگیرید.‏", "خطا در ثبت خودکار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
            finally
            {
                if (_stopwatch != null && _stopwatch.IsRunning)
                    _stopwatch.Stop();

                // Re-renders the list with the statuses and counts the run produced.
                ShowModels(true);
            }

            _isBusy = false;
            progressBar1.Visible = false;
            sep_progress.Visible = false;
            tokenSource.Dispose();
        }

        /// <summary>
        /// Builds the result message from the summary counters and the stopwatch time formatted as
        /// hh:mm:ss. When a debugger is attached it also shows a rate: 30 new movies in 60 seconds
        /// shows 0.5.
        /// </summary>
        private void ShowSummary(AutoAddMoviesSummary summary)
        {
            var elapsedTime = _stopwatch.Elapsed.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
            Log.Debug("Auto Add Elapsed Time: {0}", elapsedTime);
            Log.Debug("Executing finish. {@Summary}", summary);

            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("عملیات ثبت خودکار فیلم ها در مدت " + elapsedTime + " پایان یافت." + CharConstants.RLM);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine(string.Format("تعداد فیلم جدید: {0}", summary.NewMoviesCount));
            stringBuilder.AppendLine(string.Format("تعداد فایل های ثبت شده: {0}", summary.NewFilesCount));
            stringBuilder.AppendLine(string.Format("تعدادی که با خطا همراه بود: {0}", summary.FailedCount));

            if (Debugger.IsAttached)
            {
                var seconds = summary.NewMoviesCount / _stopwatch.Elapsed.TotalSeconds;

                stringBuilder.AppendLine();
                stringBuilder.AppendLine(string.Format("حدود زمان سپری شده برای ثبت هر فیلم: {0} فیلم بر ثانیه", Math.Round(seconds, 2)));
            }

            ShowRightAlignedMessageBox(this, stringBuilder.ToString(), "نتیجه ثبت خودکار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Manual flow for one item. It asks the user for a title or IMDb id, searches, lets the
        /// user pick a result, fills in details for main-source picks, finds or creates the movie,
        /// checks the base folder, and records the file. It returns true only when the file was
        /// recorded; every other outcome puts a message in the status bar and returns false.
        /// </summary>
        private async Task<bool> AddMovieManualAsync(AutoMovieViewModel item)
        {
            // An empty or whitespace answer, including a cancelled prompt, ends the flow silently.
            var keyword = GetSearchKeywordOrDefault(item.Title);

            if (string.IsNullOrWhiteSpace(keyword))
                return false;

            SetStatus("در حال جستجو برای '" + keyword + "'...");

            try
            {
                List<MovieViewModel> models;

                // A keyword that is a valid IMDb id searches by id; any other text searches by
                // name with the item's movie or series type.
                if (ValidationExtensions.IsImdbIdValid(keyword))
                {
                    models = await _movieSource.GetMoviesByImdbIdAsync(keyword);

                    if ((models == null || models.Count == 0) && Program.UserSettings.Current.Application.UseAlternativeEndpoint)
                    {
                        SetStatus("در حال جستجو در سرور جایگزین برای '" + keyword + "'...");
                        models = await _cacheSource.GetMoviesByImdbIdAsync(keyword);
                    }
                }
                else
                    models = await _movieSource.GetMoviesByNameAsync(keyword, item.GetMovieType());

                if (models == null || models.Count == 0)
                {
                    SetStatus("جستجوی شما نتیجه‌ای در بر نداشت، لطفاً عبارت جستجو را بررسی کرده و مجدداً تلاش کنید.",
                        true);

                    return false;
                }

                SetStatus("لطفاً یک مورد را انتخاب کنید.");
                var selected = GetMovieOrDefault(models, keyword);

                if (selected == null)
                {
                    SetStatus("جستجوی فیلم لغو شد.", true);

                    return false;
                }

                // A series cannot receive a file for which no season or episode was detected, so
                // such a pick is rejected here.
                if (selected.IsSeries && !item.IsSeries)
                {
                    SetStatus(
                        "بدلیل عدم تشخیص فصل یا قسمت سریال، ثبت فایل برای سریال انتخاب شده امکان پذیر نیست. لطفاً از طریق بخش مدیریت فایل آن را ثبت کنید.",
                        true);

                    return false;
                }

                // Picks from the main source are replaced by their full details, which carry the
                // IMDb id, ratings and translations that search results may lack. Without an IMDb
                // id the movie cannot be stored.
                if (selected.Source == Source.TheMovieDatabase)
                {
                    SetStatus("در حال دریافت اطلاعات تکمیلی...");
                    var movieDetail = await _movieSource.GetMovieBySourceIdAsync(selected.SourceId, selected.Type);

                    if (!ValidationExtensions.IsImdbIdValid(movieDetail.ImdbId))
                    {
                        SetStatus("فیلم انتخاب شده فاقد کد IMDb است. امکان ثبت فیلم وجود ندارد.");

                        return false;
                    }

                    await GetRatingsAsync(movieDetail);
                    await GetTranslationsAsync(movieDetail);

                    selected = movieDetail;
                }

                SetStatus("در حال ثبت فیلم...");
                // An existing record with the same IMDb id is reused; a new one is created only
                // when none exists.
                var movie = await MovieDataStore.GetMovieByImdbIdAsync(selected.ImdbId);
                var newMovie = movie == null;

                movie ??= await AddNewMovieToDatabaseAsync(selected);

                if (movie == null)
                {
                    SetStatus("در هنگام ثبت فیلم در دیتابیس خطایی رخ داده است.", true);

                    return false;
                }

                item.MovieId = movie.Id;

                // A movie that already has files under another base folder is not given a file
                // here, because AddMovieFileAsync would move its base folder to the current one.
                if (!newMovie && await MovieFileDataStore.IsMovieHasFilesAsync(movie.Id) && movie.FolderId.HasValue &&
                    movie.FolderId.Value != _movieFolder.Id)
                {
                    var originalBaseFolder = await MovieFolderDataStore.GetMovieFolderByIdAsync(movie.FolderId.Value);

                    SetStatus(
                        $"ثبت فایل انجام نشد. این فیلم یا سریال قبلاً در مسیر '{originalBaseFolder.Description}' ثبت شده است اما مسیر فعلی انتخاب شده '{_movieFolder.Description}' است.",
                        true);

                    return false;
                }

                // The episode title is downloaded only for a series pick with a detected season
                // and episode, and only while the download toggle is on. Otherwise the description
                // stays empty.
                var episodeTitle = string.Empty;
                if (selected.IsSeries && item is { Season: not null, Episode: not null } &&
                    chk_allowDownloadEpisodeTitle.Checked)
                    episodeTitle = await GetEpisodeTitleAsync(selected.SourceId, item.Season.Value, item.Episode.Value);

                var result = await AddMovieFileAsync(item, movie.Id, episodeTitle);

                if (!result)
                {
                    SetStatus("در هنگام ثبت فایل فیلم در دیتابیس خطایی رخ داده است.",
                        true);

                    return false;
                }

                SetStatus("ثبت فیلم با موفقیت انجام شد.");

                return true;
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie data.");
                SetStatus("خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.",
                    true);
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message, true);
            }

            return false;
        }

        /// <summary>
        /// Shows the name prompt pre-filled with the detected title and returns whatever text the
        /// user left in it.
        /// </summary>
        private string GetSearchKeywordOrDefault(string defaultValue)
        {
            using var f = new SelectNameForm();
            f.SetTitle("جستجوی فیلم", "Search");
            f.SetIcon(Properties.Resources.icons8_search_24);
            f.SetDescription("لطفاً نام یا کد IMDb مورد نظر خود را وارد کنید.");
            f.SetDefaultValue(defaultValue);
            f.ShowDialog(this);

            return f.SelectedText;
        }

        /// <summary>
        /// Shows the results as poster items and returns the chosen model. It returns null when
        /// nothing is chosen, or when the chosen item's SourceObject is not a MovieViewModel.
        /// </summary>
        private MovieViewModel GetMovieOrDefault(List<MovieViewModel> models, string keyword)
        {
            using var f = new SelectMoreForm();
            var items = models.Select(movie => new PosterItemViewModel
            {
                SourceObject = movie,
                ImageUrl = movie.PosterUrl,
                Text = movie.GetDisplayTitle()
            });

            f.SetValues(items);
            f.SetTitle("جستجو برای: " + keyword);
            f.SetStatus("با دوبار کلیک بر روی هر مورد می‌توانید آن را مشاهده کنید.", false);
            // Double-clicking a result opens a preview without closing the picker.
            f.ItemDoubleClick += SelectForm_ItemDoubleClick;
            f.ShowDialog(this);

            return f.SelectedItem?.SourceObject as MovieViewModel;
        }

        /// <summary>
        /// Opens a preview for a double-clicked result, loading full details first for main-source
        /// items. Errors are reported in the picker's own status line rather than this form's.
        /// </summary>
        private async void SelectForm_ItemDoubleClick(object sender, PosterItemClickEventArgs e)
        {
            var form = (SelectMoreForm)sender;

            try
            {
                var selected = (MovieViewModel)e.Item.SourceObject;

                if (selected.Source == Source.TheMovieDatabase)
                {
                    form.SetStatus("درحال دریافت اطلاعات تکمیلی...", false);
                    selected = await _movieSource.GetMovieBySourceIdAsync(selected.SourceId, selected.Type);
                    form.SetStatus("دریافت اطلاعات با موفقیت انجام شد.", false);
                }

                using var f = new MoviePreviewForm(selected);
                f.ShowDialog(form);
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie data.");
                form.SetStatus("خطا در برقراری ارتباط با سرور، لطفاً اتصال خود را به اینترنت بررسی کنید.",
                    true);
            }
            catch (Exception ex)
            {
                form.SetStatus(ex.Message, true);
            }
        }

        /// <summary>
        /// Finds the online record for one item. A valid IMDb id in the file name searches by id
        /// and is never cached; otherwise a cached (title, isSeries, year) result is returned
        /// before any request. On a hit, translations and ratings are added. On a miss or error the
        /// item is marked Failed and null is returned.
        /// </summary>
        private async Task<MovieViewModel> GetOrSearchMovieAsync(AutoMovieViewModel item)
        {
            MovieViewModel model = null;
            var imdbSearch = ValidationExtensions.IsImdbIdValid(item.ImdbId);

            try
            {
                SetStatus("درحال جستجوی آنلاین برای: " + item.GetDisplayTitle(), false);

                // Get data
                if (imdbSearch)
                {
                    Log.Debug("Searching for '{ImdbId}'.", item.ImdbId);
                    model = await _movieSource.GetMovieByImdbIdAsync(item.ImdbId);
                }
                else
                {
                    // A cache hit returns at once, skipping translations and ratings, which were
                    // already added to the cached instance; it also leaves the item's status as it
                    // was.
                    if (_searchMovieCache.TryGetValue((item.Title, item.IsSeries, item.Year), out model))
                    {
                        Log.Debug("Movie '{DisplayTitle}' is cached.", item.GetDisplayTitle());

                        return model;
                    }

                    Log.Debug("Movie '{DisplayTitle}' is not cached.", item.GetDisplayTitle());

                    model = await _movieSource.GetMovieByNameAsync(item.Title, item.GetMovieType(), item.Year);
                }
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, "Error while getting movie data.");
                item.SetStatus(AutoAddStatus.Failed, $"در هنگام برقراری ارتباط با سرور خطایی رخ داده است.{CharConstants.RLM}");
                return null;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Search movie '{Title}' ({Year}) error.", item.Title, item.Year);
                item.SetStatus(AutoAddStatus.Failed, ex.Message);
                return null;
            }

            if (model != null)
            {
                Log.Debug("Movie '{Title}' found with '{ImdbId}'.", model.Title, model.ImdbId);
                await GetTranslationsAsync(model);
                await GetRatingsAsync(model);
            }
            else
            {
                Log.Debug("Movie '{Title}' ({Year}) not found.", item.Title, item.Year);
                item.SetStatus(AutoAddStatus.Failed, $"فیلمی با این مشخصات یافت نشد.{CharConstants.RLM}");
            }

            // Stores the result even when it is null. A later file with the same key then returns
            // null from the cache with its status still Ready, and StartProcessAsync gives it its
            // generic failure message.
            if (!imdbSearch)
                _searchMovieCache.TryAdd((item.Title, item.IsSeries, item.Year), model);

            return model;
        }

        /// <summary>
        /// Inserts a new movie with its actors, genres, directors and poster, adds it to its
        /// collection when the setting allows, and increments the licence movie count. It returns
        /// the movie with its new Id, or null when any step throws; callers treat null as a
        /// database failure.
        /// </summary>
        private static async Task<Movie> AddNewMovieToDatabaseAsync(MovieViewModel model)
        {
            Log.Debug("Adding to database");

            try
            {
                var newMovie = model.GetLocalMovie();
                var movieId = await MovieDataStore.AddNewMovieAsync(newMovie);

                var castMembers = model.GetCastNames().ToList();

                await ActorDataStore.AddActorsToMovieAsync(movieId, castMembers);
                await GenreDataStore.AddGenresToMovieAsync(movieId, model.Genres);
                await DirectorDataStore.AddDirectorsToMovieAsync(movieId, model.Directors);
                await HttpProvider.DownloadFileAsync(model.PosterUrl, MoviesHelper.GetMoviePosterFilePath(movieId));

                var allowAutoAddCollection = Program.UserSettings.Current.Search.AllowAutoAddCollection;

                // Only main-source detail objects that name a collection are added to one; results
                // from other sources are skipped.
                if (allowAutoAddCollection)
                    if (model.SourceObject is TheMovieDatabase.Models.MovieDetails { BelongsToCollection: not null } movie)
                    {
                        Log.Debug("Belongs to collection: '{Name}'", movie.BelongsToCollection.Name);
                        await AddToCollectionAsync(movieId, movie.BelongsToCollection.Name);
                    }

                // The Id is copied back onto the returned model, because callers read movie.Id
                // from it.
                newMovie.Id = movieId;
                Program.LicenseService.IncrementMovieCount();

                return newMovie;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while adding movie to the database. '{imdbId}'", model.ImdbId);

                return null;
            }
        }

        /// <summary>
        /// Gets or creates the named collection and links the movie to it. Failures are logged and
        /// reported as false; the caller ignores the result, so the movie is still added.
        /// </summary>
        private static async Task<bool> AddToCollectionAsync(long movieId, string collectionName)
        {
            try
            {
                Log.Debug("Get or add new collection");

                var collectionId =
                    await CollectionDataStore.GetOrAddNewCollectionAsync(collectionName);

                Log.Debug("Adding to collection");
                await MovieDataStore.AddMovieToCollectionAsync(movieId, collectionId);

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Add movie to collection error.");

                return false;
            }
        }

        /// <summary>
        /// Processes the items one at a time, updating each item's Status and the shared summary.
        /// Cancellation is checked at the start of each item, so the current item always finishes
        /// before the stop; the check throws OperationCanceledException, which AutoAddMoviesAsync
        /// catches.
        /// </summary>
        private async Task<AutoAddMoviesSummary> StartProcessAsync(IEnumerable<AutoMovieViewModel> query)
        {
            _summary = new AutoAddMoviesSummary();
            _stopwatch = new Stopwatch();
            _stopwatch.Start();

            var index = 0;
            var token = tokenSource.Token;
            token.ThrowIfCancellationRequested();

            foreach (var item in query)
            {
                index++;
                // Progress advances before the cancellation check, so the bar already counts the
                // item at which the stop was noticed.
                ReportProgress();

                if (token.IsCancellationRequested)
                {
                    _stopwatch.Stop();
                    token.ThrowIfCancellationRequested();
                }

                Log.Debug("File #{Index}: '{FileName}'", index, Path.GetFileName(item.Path));

                #region Search

                var model = await GetOrSearchMovieAsync(item);

                if (model == null)
                {
                    // Keeps the more specific reason set by GetOrSearchMovieAsync. Only a null
                    // that comes without one, such as a cached miss, gets the generic message.
                    if (item.Status != AutoAddStatus.Failed)
                        item.SetStatus(AutoAddStatus.Failed, $"دریافت اطلاعات فیلم با خطا همراه بوده است.{CharConstants.RLM}");

                    _summary.IncreaseFailedCount();
                    continue;
                }

                if (string.IsNullOrWhiteSpace(model.ImdbId))
                {
                    item.SetStatus(AutoAddStatus.Failed, $"فیلم پیدا شده فاقد کد IMDb بوده است.{CharConstants.RLM}");

                    _summary.IncreaseFailedCount();
                    continue;
                }

                #endregion

                #region Check Existence

                var isNewMovie = false;
                // An existing movie is reused and only gets a new file; a new movie is inserted
                // and flagged, so the summary counts it as both a new movie and a new file.
                var movieId = await MovieDataStore.GetMovieIdByImdbIdAsync(model.ImdbId);

                if (movieId != null)
                    Log.Debug("Movie exists: '{ImdbId}'", model.ImdbId);
                else
                {
                    var movie = await AddNewMovieToDatabaseAsync(model);
                    movieId = movie?.Id;
                    isNewMovie = true;
                }

                if (movieId == null)
                {
                    item.SetStatus(AutoAddStatus.Failed, "در هنگام ثبت فیلم در دیتابیس خطایی رخ داده است.");

                    _summary.IncreaseFailedCount();
                    continue;
                }

                item.MovieId = movieId;

                // Only an existing movie that already has files can conflict. If those files
                // belong to another base folder, the item fails instead of moving the movie to the
                // current folder.
                if (!isNewMovie && await MovieFileDataStore.IsMovieHasFilesAsync(movieId.Value))
                {
                    Log.Debug("Checking for base folder conflicts.");
                    var originalBaseFolderId = await MovieDataStore.GetMovieBaseFolderAsync(movieId.Value);

                    if (originalBaseFolderId != null && originalBaseFolderId.Value != _movieFolder.Id)
                    {
                        Log.Debug("There is a conflict between original base folder and the new file.");
                        var originalBaseFolder = await MovieFolderDataStore.GetMovieFolderByIdAsync(originalBaseFolderId.Value);
                        item.SetStatus(AutoAddStatus.Failed,
                            $"ثبت فایل انجام نشد. این فیلم یا سریال قبلاً در مسیر '{originalBaseFolder.Description}' ثبت شده است اما مسیر فعلی انتخاب شده '{_movieFolder.Description}' است.");

                        _summary.IncreaseFailedCount();
                        continue;
                    }
                }

                #endregion

                #region Add Movie File

                var episodeTitle = string.Empty;
                if (model.IsSeries && item is { Season: not null, Episode: not null } &&
                    chk_allowDownloadEpisodeTitle.Checked)
                    episodeTitle =
                        await GetEpisodeTitleAsync(model.SourceId, item.Season.Value, item.Episode.Value);

                var result = await AddMovieFileAsync(item, movieId.Value, episodeTitle);

                if (!result)
                {
                    item.SetStatus(AutoAddStatus.Failed,
                        $"در هنگام ثبت  فایل فیلم در دیتابیس خطایی رخ داده است.");

                    _summary.IncreaseFailedCount();
                    continue;
                }

                // Success is counted through IncreaseNewFiles, whose flag also counts a new movie
                // when one was created for this file.
                item.SetStatus(AutoAddStatus.Success, $"ثبت این فیلم با موفقیت انجام شده است.{CharConstants.RLM}");
                _summary.IncreaseNewFiles(isNewMovie);

                #endregion
            }

            _stopwatch.Stop();

            return _summary;
        }

        /// <summary>
        /// Records one file for a movie. It sets the movie's base folder to the scan's folder,
        /// stores the path relative to that folder with subtitle, season and episode, and marks
        /// quality and dubbing when they are detected. Returns false after logging on any
        /// exception.
        /// </summary>
        private async Task<bool> AddMovieFileAsync(AutoMovieViewModel item, long movieId, string fileDescription)
        {
            bool hasSubtitle;

            try
            {
                // The base folder is written first. A movie therefore takes the current scan's
                // folder even when it had none before.
                await MovieDataStore.SetMovieBaseFolderAsync(movieId, _movieFolder.Id);

                hasSubtitle = SubtitleProvider.IsFileHaveSubtitle(item.Path);
                // Movies without season or episode numbers are stored as season 1, episode 1.
                var season = item.Season.GetValueOrDefault(1);
                var episode = item.Episode.GetValueOrDefault(1);
                await MovieFileDataStore.AddNewFileAsync(
                    FileManagerHelper.GetRelativePath(item.Path, _movieFolder.Path), fileDescription,
                    hasSubtitle, movieId, item.IsSeries, season, episode);

                // Quality and dubbing are only ever set here, never cleared, so a file without
                // them leaves earlier values on the movie.
                var quality = QualityProvider.GetMovieQualityAsString(item.Path);
                if (!string.IsNullOrWhiteSpace(quality))
                    await MovieDataStore.SetMovieQualityAsync(movieId, quality);

                var isDubbed = SubtitleProvider.IsFileDubbed(item.Path);
                if (isDubbed)
                    await MovieDataStore.SetMovieDubbedAsync(movieId, true);

                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while adding movie file to the database.");

                return false;
            }
        }

        /// <summary>
        /// Adds ratings looked up by IMDb id. A null lookup or any error leaves the model
        /// unchanged.
        /// </summary>
        private async Task GetRatingsAsync(MovieViewModel model)
        {
            try
            {
                var ratings = await _cacheService.GetMovieRatingAsync(model.ImdbId);
                if (ratings == null)
                    return;

                model.SetRatings(ratings);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting ratings.");
            }
        }

        /// <summary>
        /// Replaces the alternative title and overview with the translation whose language equals
        /// the name of the source-language setting. English skips the lookup. When no translation
        /// matches, both fields are set to null.
        /// </summary>
        private async Task GetTranslationsAsync(MovieViewModel model)
        {
            if (Program.UserSettings.Current.Application.SourceLanguage == SourceLanguage.English)
                return;

            var currentLanguage = Program.UserSettings.Current.Application.SourceLanguage.ToString();

            try
            {
                var translations =
                    await _movieSource.GetTranslationsBySourceIdAsync(model.SourceId, model.Type);

                var translation = translations.FirstOrDefault(x => x.Language == currentLanguage);

                model.AlternativeTitle = translation?.Title;
                model.AlternativeOverview = translation?.Overview;

                Log.Debug("Translation => Title: '{AlternativeTitle}'", model.AlternativeTitle);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting translation data.");
            }
        }

        /// <summary>
        /// Returns the title of one episode, fetching the season once per (source id, season) pair.
        /// A failed HTTP fetch is not cached, so the next file of that season tries again. The
        /// result is null when the season or episode is not found or any other error occurs.
        /// </summary>
        private async Task<string> GetEpisodeTitleAsync(string sourceId, int season, int episode)
        {
            try
            {
                if (!_seasonCache.TryGetValue((sourceId, season), out var seasonModel))
                {
                    Log.Debug("Getting Season {season} information.", season);

                    try
                    {
                        seasonModel =
                            await _movieSource.GetSeasonBySourceIdAsync(sourceId, season);
                        _seasonCache.TryAdd((sourceId, season), seasonModel);
                    }
                    catch (HttpRequestException ex)
                    {
                        Log.Error(ex, "Error: S{Season} E{Episode}", season, episode);
                    }
                }

                // Matches on EpisodeNumber rather than list position, so gaps or unordered
                // episodes in the season data still resolve correctly.
                return seasonModel?.Episodes.FirstOrDefault(x => x.EpisodeNumber == episode)?.Title;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while getting episode title for '{SourceId}' 'S{Season}' 'E{Episode}'",
                    sourceId, season, episode);

                return null;
            }
        }

        #endregion

        #region List View

        private void MovieListMenu_Click(object sender, EventArgs e)
        {
            using var f = new MoviesListForm();
            f.ShowDialogAndHideOwner(this);
        }

        /// <summary>
        /// Writes a text report of processed items, reached with F12. It is skipped while a run is
        /// busy, and it tells the user when there is nothing to export yet.
        /// </summary>
        private void ExportToText()
        {
            if (_isBusy)
                return;

            if (_models == null || !_models.Any())
            {
                ShowRightAlignedMessageBox("موردی برای تهیه خروجی وجود ندارد. لطفاً ابتدا اقدام به ثبت خودکار فیلم ها کرده و سپس از این گزینه استفاده کنید.‏"
                    , "تهیه خروجی", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SaveFileDialog fileDialog = null;

            try
            {
                fileDialog = new SaveFileDialog
                {
                    Title = "لطفاً یک مسیر را جهت ذخیره فایل انتخاب کنید.‏",
                    Filter = string.Format("{0} (*.txt)|*.txt", "Text Documents"),
                    FileName = $"auto-add-movies-export-{DateTime.Now:yyyy-MM-dd HH-mm-ss}",
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                };

                var result = fileDialog.ShowDialog(this);
                if (result != DialogResult.OK)
                    return;

                ExportToText(fileDialog.FileName);

                ShowRightAlignedMessageBox("تهیه خروجی با موفقیت انجام شد.‏"
                    , "تهیه خروجی", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Opens the file's folder with the new report selected after the success message.
                ProcessProvider.LaunchDirectorySelectFile(fileDialog.FileName);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while exporting auto add movies report to text file.");
                MessageBox.Show(ex.Message, "در هنگام تهیه خروجی خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                fileDialog?.Dispose();
            }
        }

        /// <summary>
        /// Lists every model except Ready and Exists, which leaves Unable, Success and Failed,
        /// ordered by status value. Each entry is a running number, the path, the status text, the
        /// optional reason and a separator line.
        /// </summary>
        private void ExportToText(string filePath)
        {
            var items = _models
                .Where(x => x.Status != AutoAddStatus.Ready && x.Status != AutoAddStatus.Exists)
                .OrderBy(x => x.Status);

            var stringBuilder = new StringBuilder();

            var i = 0;
            foreach (var item in items)
            {
                i++;
                stringBuilder.AppendLine(string.Format("#{0}", i));
                stringBuilder.AppendLine(item.Path);
                stringBuilder.AppendLine(GetModelStatusText(item.Status));
                if (!string.IsNullOrWhiteSpace(item.StatusText))
                    stringBuilder.AppendLine(item.StatusText);

                stringBuilder.AppendLine("-------------------------------");
            }

            File.WriteAllText(filePath, stringBuilder.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Re-renders the rows with the newly chosen filter. The models and their check states are
        /// kept.
        /// </summary>
        private void ComboBoxFilter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PreviewListView();
        }

        /// <summary>
        /// Clicking the current sort column flips its order; clicking another column sorts by that
        /// column ascending.
        /// </summary>
        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == _columnSorter.SortColumn)
                _columnSorter.Order =
                    _columnSorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else
            {
                _columnSorter.SortColumn = e.Column;
                _columnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listView1.Sort();
        }

        #endregion

        #region ContextMenu

        private void ManualSearchMenu_Click(object sender, EventArgs e)
        {
            SearchSelectedItem();
        }

        /// <summary>
        /// Checks every visible row. ListView_ItemCheck forces non-Ready rows back to unchecked and
        /// shows a notice, so only Ready models end up checked.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
                item.Checked = true;
        }

        private void SelectNoneButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
                item.Checked = false;
        }

        /// <summary>
        /// Same rule as select all, limited to the selected rows.
        /// </summary>
        private void CheckSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.SelectedItems)
                item.Checked = true;
        }

        private void UnCheckSelected(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.SelectedItems)
                item.Checked = false;
        }

        /// <summary>
        /// Keeps the model's IsChecked in step with the row's check box. During a run every change
        /// is reverted. For a non-Ready model the new value is forced to unchecked with a notice.
        /// Only Ready models record a change, and AutoAddMoviesAsync processes exactly the Ready
        /// models with IsChecked set.
        /// </summary>
        private void ListView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_isBusy)
            {
                e.NewValue = e.CurrentValue;

                return;
            }

            var model = listView1.Items[e.Index].Tag as AutoMovieViewModel;
            if (model == null)
                return;

            if (model.Status != AutoAddStatus.Ready)
            {
                SetStatus("تنها مواردی که «آماده ثبت» هستند را می‌توانید انتخاب کنید." + CharConstants.RLM, true);
                e.NewValue = CheckState.Unchecked;

                return;
            }

            model.IsChecked = e.NewValue == CheckState.Checked;
        }

        #endregion

        #region Manual Search

        /// <summary>
        /// Runs the manual add for the single selected row when the licence allows adding movies.
        /// On success the row is unchecked and marked Exists, its status cell is redrawn in place
        /// without rebuilding the list, and the filter counts are refreshed.
        /// </summary>
        private async void SearchSelectedItem()
        {
            if (listView1.SelectedItems.Count != 1)
                return;

            if (!Program.LicenseService.IsAddMovieAllowed)
            {
                if (ShowRightAlignedMessageBox(
                        $"برای ثبت فیلم جدید لازم است لایسنس نرم افزار را خریداری نمایید.‏{NewLine}برای کسب اطلاعات بیشتر بر روی «تایید» کلیک کنید.‏",
                        "نیازمند خرید لایسنس", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.OK)
                    ProcessProvider.LaunchUrl($"{Articles.GetArticleUrl("how-to-buy-and-register")}");

                return;
            }

            var item = listView1.SelectedItems[0];
            var model = (AutoMovieViewModel)item.Tag;
            var result = await AddMovieManualAsync(model);

            if (!result)
                return;

            item.Checked = false;
            // Exists rather than Success, so the export skips this item and the Ready filter no
            // longer shows it.
            model.SetStatus(AutoAddStatus.Exists, "این فیلم به صورت دستی جستجو و ثبت گردید.");
            item.SubItems[columnStatus.Index].Text = GetModelStatusText(model.Status);
            item.SubItems[columnStatus.Index].ForeColor = GetModelStatusColor(model.Status);

            RefreshFilterComboBoxCounts();
        }

        #endregion

        #region Status Bar

        /// <summary>
        /// Advances the progress bar by one, marshalling to the UI thread through the status strip
        /// when called from another thread.
        /// </summary>
        private void ReportProgress()
        {
            if (statusStrip1.InvokeRequired)
            {
                statusStrip1.Invoke(new MethodInvoker(() =>
                {
                    IncreaseProgressBarValue();
                    return;
                }));
            }
            else
            {
                IncreaseProgressBarValue();
            }
        }

        /// <summary>
        /// Capped at Maximum, so extra calls never push Value out of range.
        /// </summary>
        private void IncreaseProgressBarValue()
        {
            if (progressBar1.Maximum > progressBar1.Value)
                progressBar1.Value++;
        }

        #endregion

        #region Common Menu Items

        /// <summary>
        /// Shows the context menu for a right-click on a selected row, unless a run is busy. Edit,
        /// attach and manual search are hidden when any selected model is Success or Exists. Manual
        /// search, view and file manager need exactly one selected row, and view and file manager
        /// also need a movie id.
        /// </summary>
        private void ListView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            if (listView1.FocusedItem != null && !listView1.FocusedItem.Bounds.Contains(e.Location) || _isBusy)
                return;

            if (listView1.SelectedItems.Count == 0)
                return;

            var showEdit = !listView1.SelectedItems.Cast<ListViewItem>()
                .Select(i => (AutoMovieViewModel)i.Tag).Any(x => x.Status == AutoAddStatus.Success || x.Status == AutoAddStatus.Exists);

            var onSelect = listView1.SelectedItems.Count == 1;

            mnu_manualSearch.Visible = onSelect && showEdit;
            sep_manualSearch.Visible = onSelect && showEdit;

            // The movie-id items use the first selected row only, and they stay hidden anyway
            // unless exactly one row is selected.
            var model = listView1.SelectedItems[0].Tag as AutoMovieViewModel;
            sep_viewMovie.Visible = onSelect && model.MovieId.HasValue;
            mnu_viewMovie.Visible = onSelect && model.MovieId.HasValue;
            mnu_fileManager.Visible = onSelect && model.MovieId.HasValue;
            mnu_edit.Visible = showEdit;
            mnu_addFileToMovie.Visible = showEdit;
            sep_addFileToMovie.Visible = showEdit;

            contextMenuStrip1.Show(Cursor.Position);
        }

        /// <summary>
        /// Opens folder options after confirmation and closes this form when the dialog returns,
        /// instead of reloading the base folder list here.
        /// </summary>
        private void FolderOptionsMenu_Click(object sender, EventArgs e)
        {
            if (ShowRightAlignedMessageBox("پس از باز کردن تنظیمات مسیر اصلی، پنجره ثبت خودکار فیلم ها بسته خواهد شد. آیا مطمئن هستید؟",
                    "تایید خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            using var f = new OptionsForm();
            // The form is hidden while the options dialog is open, since it closes right after.
            Hide();
            f.SetCurrentTab(OptionsTab.Folders);
            f.ShowDialog(this);

            Close();
        }

        #endregion

        #region Cancel Auto Add Movies

        /// <summary>
        /// Cancel is only a signal; the loop stops at its next per-item check. tokenSource is null
        /// before the first run, and Cancel on a source already disposed after a run throws, which
        /// is logged here and ignored.
        /// </summary>
        private void TryCancel()
        {
            try
            {
                tokenSource?.Cancel();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Cancel Auto Add Movies Error.");
            }
        }

        /// <summary>
        /// The cancel button is hidden at once so it cannot be pressed twice; the status stays in
        /// the stopping state until the loop notices the signal.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            ShowCancelButton(false);
            SetStatus("در حال توقف عملیات، لطفاً صبر کنید...‏", true);
            TryCancel();
        }

        #endregion

        #region Other Behaviours

        /// <summary>
        /// Refuses to close while a run is busy, so the loop never writes to a closed form.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isBusy)
            {
                e.Cancel = true;

                ShowRightAlignedMessageBox("ثبت خودکار در حال انجام است، لطفاً ابتدا عملیات را متوقف کرده و سپس بر روی خروج کلیک کنید." + CharConstants.RLM, "خروج امکان پذیر نیست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus: Escape
        /// closes the form and F12 exports the report.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();

                return;
            }

            if (e.KeyCode == Keys.F12)
                ExportToText();
        }

        /// <summary>
        /// Maps a status to its label; unknown values fall back to the Ready label.
        /// </summary>
        private static string GetModelStatusText(AutoAddStatus status)
        {
            return status switch
            {
                AutoAddStatus.Ready => "آماده ثبت",
                AutoAddStatus.Exists => "قبلاً ثبت شده",
                AutoAddStatus.Unable => "غیر قابل ثبت",
                AutoAddStatus.Success => "ثبت انجام شد",
                AutoAddStatus.Failed => "خطا در ثبت",
                _ => "آماده ثبت"
            };
        }

        /// <summary>
        /// Status colours. Unable and Failed share the same colour, and unknown values fall back to
        /// the Ready colour, which is also the title panel colour.
        /// </summary>
        private static Color GetModelStatusColor(AutoAddStatus status)
        {
            return status switch
            {
                AutoAddStatus.Ready => Color.FromArgb(45, 125, 154),
                AutoAddStatus.Exists => Color.Purple,
                AutoAddStatus.Unable => Color.Crimson,
                AutoAddStatus.Success => Color.Green,
                AutoAddStatus.Failed => Color.Crimson,
                _ => Color.FromArgb(45, 125, 154)
            };
        }

        /// <summary>
        /// Writes the status label, marshalling to the UI thread when needed, so the async
        /// processing code can call it safely. Errors are drawn in crimson and other messages in
        /// the default text colour.
        /// </summary>
        private void SetStatus(string text, bool isError = false)
        {
            if (statusStrip1.InvokeRequired)
            {
                statusStrip1.Invoke(new MethodInvoker(() =>
                {
                    lbl_status.Text = text;
                    lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
                }));
            }
            else
            {
                lbl_status.Text = text;
                lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Accepts a drop only when no run is busy and the first dropped path is a directory. Other
        /// dropped paths are ignored.
        /// </summary>
        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            if (_isBusy)
            {
                e.Effect = DragDropEffects.None;

                return;
            }

            var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) &&
                       File.GetAttributes(filePaths[0]).HasFlag(FileAttributes.Directory)
                ? DragDropEffects.Link
                : DragDropEffects.None;
        }

        /// <summary>
        /// Only fills the path box; the dropped folder is validated and used on the next scan.
        /// </summary>
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);

            txt_filePath.Text = files[0];
        }

        /// <summary>
        /// For a selected Failed row, shows the stored failure reason in the status bar; any other
        /// selection shows the right-click hint.
        /// </summary>
        private void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0 || _isBusy)
                return;

            var model = listView1.SelectedItems[0].Tag as AutoMovieViewModel;

            if (model == null || model.Status != AutoAddStatus.Failed)
            {
                SetStatus("با کلیک راست بر روی هر فایل می‌توانید به گزینه های بیشتری دسترسی داشته باشید." + CharConstants.RLM);

                return;
            }

            SetStatus("دلیل خطا در ثبت: " + model.StatusText, true);
        }

        /// <summary>
        /// Opens the help article in the default handler; failures are shown in a message box.
        /// </summary>
        private void HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessProvider.LaunchUrl($"{Articles.GetArticleUrl("how-to-auto-add-movies")}");
            }
            catch (Exception ex)
            {
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است." + CharConstants.RLM, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void FeedbackMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessProvider.LaunchUrl("https://products.example/users");
            }
            catch (Exception ex)
            {
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است." + CharConstants.RLM, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Attaches each selected file to a movie the user picks from the database. A series pick
        /// rejects files without detected season and episode. Success is confirmed by finding the
        /// path in the store again, after which the row is marked Exists and unchecked, and the
        /// counts are refreshed once at the end.
        /// </summary>
        private async void AddFileToMovieMenu_Click(object sender, EventArgs e)
        {
            using var selectMovie = new SelectMovieForm();
            selectMovie.ShowDialog(this);

            if (selectMovie.SelectedId == null)
                return;

            var movie = await MovieDataStore.GetMovieByIdAsync(selectMovie.SelectedId.Value);

            foreach (ListViewItem item in listView1.SelectedItems)
            {
                var model = item.Tag as AutoMovieViewModel;

                // Each rejected file gets its own message box, and the loop then continues with
                // the next row.
                if (movie.IsSeries && !model.IsSeries)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("بدلیل عدم تشخیص فصل یا قسمت سریال، ثبت فایل زیر برای سریال انتخاب شده امکان پذیر نیست." +
                                  CharConstants.RLM);
                    sb.AppendLine();
                    sb.AppendLine(model.Path);
                    sb.AppendLine();
                    sb.AppendLine("لطفاً فایل مورد نظر از طریق بخش مدیریت فایل به صورت دستی ثبت نمایید." + CharConstants.RLM);

                    ShowRightAlignedMessageBox(sb.ToString(), "‏خطا در ثبت فایل برای فیلم انتخاب شده", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    model.MovieId = movie.Id;
                    // No description is passed, so no episode title is stored for files attached
                    // this way.
                    await AddMovieFileAsync(model, selectMovie.SelectedId.Value, null);

                    if (MovieFileDataStore.IsFileExistsWithFullPath(model.Path))
                    {
                        item.Checked = false;
                        model.SetStatus(AutoAddStatus.Exists, "این فایل به صورت دستی به فیلم اضافه شد." + CharConstants.RLM);
                        item.SubItems[columnStatus.Index].Text = GetModelStatusText(model.Status);
                        item.SubItems[columnStatus.Index].ForeColor = GetModelStatusColor(model.Status);
                    }
                }
            }

            RefreshFilterComboBoxCounts();
        }

        /// <summary>
        /// Opens the recorded movie for the single selected row, expanded on load; rows without a
        /// movie id do nothing.
        /// </summary>
        private void ViewMovieMenu_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count != 1)
                return;

            var model = listView1.SelectedItems[0].Tag as AutoMovieViewModel;

            if (!model.MovieId.HasValue)
                return;

            using var f = new MovieForm(model.MovieId.Value);
            f.SetExpandedOnLoad();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Opens the file manager for the single selected row's movie; rows without a movie id do
        /// nothing.
        /// </summary>
        private void FileManagerMenu_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count != 1)
                return;

            var model = listView1.SelectedItems[0].Tag as AutoMovieViewModel;

            if (!model.MovieId.HasValue)
                return;

            using var f = new FileManagerForm(model.MovieId.Value);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Renames every selected row to one new title, pre-filled from the first selected row.
        /// Only Title and the name cell change; status and check state stay, so the new title is
        /// used the next time the item is searched.
        /// </summary>
        private void EditMenu_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;

            var item = (AutoMovieViewModel)listView1.SelectedItems[0].Tag;
            using var f = new SelectNameForm();
            f.SetTitle("ویرایش مشخصات", "Edit Details");
            f.SetDefaultValue(item.Title);
            f.ShowDialog(this);

            if (string.IsNullOrWhiteSpace(f.SelectedText))
                return;

            foreach (var i in listView1.SelectedItems.Cast<ListViewItem>())
            {
                var model = (AutoMovieViewModel)i.Tag;

                model.Title = f.SelectedText;
                i.SubItems[0].Text = model.Title;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel panel_title;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btn_perform;
        private PictureBox pictureBox1;
        private Label lbl_title;
        private GroupBox groupBoxBrowse;
        private GroupBox groupBoxFiles;
        private StatusStrip statusStrip1;
        private ComboBox cmb_folder;
        private Button btn_browse;
        private Button btn_scan;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripStatusLabel sep_progress;
        private ToolStripStatusLabel lbl_status;
        /// <summary>
        /// Its columns are added in the same order as the sub-items built in GetListViewItems, and
        /// that shared order is what columnStatus.Index relies on.
        /// </summary>
        private ListView listView1;
        private ColumnHeader columnName;
        private ColumnHeader columnYear;
        private ColumnHeader columnSeason;
        private ColumnHeader columnEpisode;
        private ColumnHeader columnExtension;
        private ColumnHeader columnStatus;
        private ColumnHeader columnPath;
        private ToolStripMenuItem mnu_moviesList;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar progressBar1;
        private GroupBox groupBoxFilter;
        private ComboBox cmb_filter;
        private Label label18;
        private TextBox txt_filePath;
        private Button btn_selectAll;
        private Button btn_selectNone;
        private ToolTip toolTip1;
        private Button btn_cancel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnu_manualSearch;
        private ToolStripMenuItem mnu_checkSelected;
        private ToolStripMenuItem mnu_unCheckSelected;
        private ToolStripSeparator sep_manualSearch;
        private CheckBox chk_allowDownloadEpisodeTitle;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnu_folderOptions;
        private GroupBox groupBoxBaseFolder;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnu_help;
        private ToolStripMenuItem mnu_feedback;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator sep_addFileToMovie;
        private ToolStripMenuItem mnu_addFileToMovie;
        private ToolStripSeparator sep_viewMovie;
        private ToolStripMenuItem mnu_viewMovie;
        private ToolStripMenuItem mnu_fileManager;
        private ToolStripMenuItem mnu_edit;

        /// <summary>
        /// Disposes the designer's component container, which owns the tool tip and the context
        /// menu, before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used by this form. The
        /// list view has two groups, movies first and series second, matching the Groups[0] and
        /// Groups[1] lookups in GetListViewItems. The action buttons, the episode-title toggle and
        /// the cancel button start hidden until a scan or run shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var listViewGroup1 = new ListViewGroup("فیلم ها", HorizontalAlignment.Left);
            var listViewGroup2 = new ListViewGroup("سریال ها", HorizontalAlignment.Left);
            this.panel_title = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btn_perform = new Button();
            this.btn_cancel = new Button();
            this.btn_selectAll = new Button();
            this.btn_selectNone = new Button();
            this.chk_allowDownloadEpisodeTitle = new CheckBox();
            this.pictureBox1 = new PictureBox();
            this.lbl_title = new Label();
            this.groupBoxFilter = new GroupBox();
            this.cmb_filter = new ComboBox();
            this.cmb_folder = new ComboBox();
            this.groupBoxBrowse = new GroupBox();
            this.label18 = new Label();
            this.btn_scan = new Button();
            this.txt_filePath = new TextBox();
            this.btn_browse = new Button();
            this.groupBoxFiles = new GroupBox();
            this.listView1 = new ListView();
            this.columnName = new ColumnHeader();
            this.columnYear = new ColumnHeader();
            this.columnSeason = new ColumnHeader();
            this.columnEpisode = new ColumnHeader();
            this.columnExtension = new ColumnHeader();
            this.columnStatus = new ColumnHeader();
            this.columnPath = new ColumnHeader();
            this.statusStrip1 = new StatusStrip();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.mnu_moviesList = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnu_folderOptions = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnu_feedback = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnu_help = new ToolStripMenuItem();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.progressBar1 = new ToolStripProgressBar();
            this.sep_progress = new ToolStripStatusLabel();
            this.lbl_status = new ToolStripStatusLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.mnu_manualSearch = new ToolStripMenuItem();
            this.mnu_edit = new ToolStripMenuItem();
            this.sep_manualSearch = new ToolStripSeparator();
            this.mnu_addFileToMovie = new ToolStripMenuItem();
            this.sep_addFileToMovie = new ToolStripSeparator();
            this.mnu_checkSelected = new ToolStripMenuItem();
            this.mnu_unCheckSelected = new ToolStripMenuItem();
            this.sep_viewMovie = new ToolStripSeparator();
            this.mnu_viewMovie = new ToolStripMenuItem();
            this.mnu_fileManager = new ToolStripMenuItem();
            this.groupBoxBaseFolder = new GroupBox();
            this.panel_title.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBoxFilter.SuspendLayout();
            this.groupBoxBrowse.SuspendLayout();
            this.groupBoxFiles.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxBaseFolder.SuspendLayout();
            this.SuspendLayout();
            //
            // panel_title
            //
            this.panel_title.BackColor = Color.FromArgb(45, 125, 154);
            this.panel_title.Controls.Add(this.flowLayoutPanel1);
            this.panel_title.Controls.Add(this.pictureBox1);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Dock = DockStyle.Top;
            this.panel_title.Location = new Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new Size(944, 51);
            this.panel_title.TabIndex = 7;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.btn_perform);
            this.flowLayoutPanel1.Controls.Add(this.btn_cancel);
            this.flowLayoutPanel1.Controls.Add(this.btn_selectAll);
            this.flowLayoutPanel1.Controls.Add(this.btn_selectNone);
            this.flowLayoutPanel1.Controls.Add(this.chk_allowDownloadEpisodeTitle);
            this.flowLayoutPanel1.Location = new Point(8, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(244, 41);
            this.flowLayoutPanel1.TabIndex = 74;
            //
            // btn_perform
            //
            this.btn_perform.Cursor = Cursors.Hand;
            this.btn_perform.FlatAppearance.BorderSize = 0;
            this.btn_perform.FlatStyle = FlatStyle.Flat;
            this.btn_perform.Font = new Font("Samim", 9F);
            this.btn_perform.ForeColor = Color.White;
            this.btn_perform.Image = Properties.Resources.Checkmark_24;
            this.btn_perform.Location = new Point(3, 3);
            this.btn_perform.Name = "btn_perform";
            this.btn_perform.RightToLeft = RightToLeft.Yes;
            this.btn_perform.Size = new Size(35, 35);
            this.btn_perform.TabIndex = 0;
            this.btn_perform.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_perform, "شروع ثبت خودکار");
            this.btn_perform.UseVisualStyleBackColor = true;
            this.btn_perform.Visible = false;
            this.btn_perform.Click += new EventHandler(this.PerformButton_Click);
            //
            // btn_cancel
            //
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = FlatStyle.Flat;
            this.btn_cancel.Font = new Font("Samim", 9F);
            this.btn_cancel.ForeColor = Color.White;
            this.btn_cancel.Image = Properties.Resources.Stop_24;
            this.btn_cancel.Location = new Point(44, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.RightToLeft = RightToLeft.Yes;
            this.btn_cancel.Size = new Size(35, 35);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_cancel, "توقف عملیات");
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new EventHandler(this.CancelButton_Click);
            //
            // btn_selectAll
            //
            this.btn_selectAll.Cursor = Cursors.Hand;
            this.btn_selectAll.FlatAppearance.BorderSize = 0;
            this.btn_selectAll.FlatStyle = FlatStyle.Flat;
            this.btn_selectAll.Font = new Font("Samim", 9F);
            this.btn_selectAll.ForeColor = Color.White;
            this.btn_selectAll.Image = Properties.Resources.icons8_select_all_24;
            this.btn_selectAll.Location = new Point(85, 3);
            this.btn_selectAll.Name = "btn_selectAll";
            this.btn_selectAll.RightToLeft = RightToLeft.Yes;
            this.btn_selectAll.Size = new Size(35, 35);
            this.btn_selectAll.TabIndex = 1;
            this.btn_selectAll.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_selectAll, "انتخاب همه موارد آماده برای ثبت");
            this.btn_selectAll.UseVisualStyleBackColor = true;
            this.btn_selectAll.Visible = false;
            this.btn_selectAll.Click += new EventHandler(this.SelectAllButton_Click);
            //
            // btn_selectNone
            //
            this.btn_selectNone.Cursor = Cursors.Hand;
            this.btn_selectNone.FlatAppearance.BorderSize = 0;
            this.btn_selectNone.FlatStyle = FlatStyle.Flat;
            this.btn_selectNone.Font = new Font("Samim", 9F);
            this.btn_selectNone.ForeColor = Color.White;
            this.btn_selectNone.Image = Properties.Resources.icons8_select_none_24;
            this.btn_selectNone.Location = new Point(126, 3);
            this.btn_selectNone.Name = "btn_selectNone";
            this.btn_selectNone.RightToLeft = RightToLeft.Yes;
            this.btn_selectNone.Size = new Size(35, 35);
            this.btn_selectNone.TabIndex = 2;
            this.btn_selectNone.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btn_selectNone, "عدم انتخاب همه موارد");
            this.btn_selectNone.UseVisualStyleBackColor = true;
            this.btn_selectNone.Visible = false;
            this.btn_selectNone.Click += new EventHandler(this.SelectNoneButton_Click);
            //
            // chk_allowDownloadEpisodeTitle
            //
            this.chk_allowDownloadEpisodeTitle.Appearance = Appearance.Button;
            this.chk_allowDownloadEpisodeTitle.Cursor = Cursors.Hand;
            this.chk_allowDownloadEpisodeTitle.FlatAppearance.BorderSize = 0;
            this.chk_allowDownloadEpisodeTitle.FlatStyle = FlatStyle.Flat;
            this.chk_allowDownloadEpisodeTitle.ForeColor = Color.White;
            this.chk_allowDownloadEpisodeTitle.Image = Properties.Resources.Download_24;
            this.chk_allowDownloadEpisodeTitle.Location = new Point(167, 3);
            this.chk_allowDownloadEpisodeTitle.Name = "chk_allowDownloadEpisodeTitle";
            this.chk_allowDownloadEpisodeTitle.Size = new Size(35, 35);
            this.chk_allowDownloadEpisodeTitle.TabIndex = 82;
            this.toolTip1.SetToolTip(this.chk_allowDownloadEpisodeTitle, "دانلود عنوان اپیزود ها از اینترنت در هنگام ثبت");
            this.chk_allowDownloadEpisodeTitle.UseVisualStyleBackColor = true;
            this.chk_allowDownloadEpisodeTitle.Visible = false;
            //
            // pictureBox1
            //
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Properties.Resources.Quick_Mode_On_24;
            this.pictureBox1.Location = new Point(892, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            //
            // lbl_title
            //
            this.lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_title.BackColor = Color.Transparent;
            this.lbl_title.Font = new Font("Samim", 14F);
            this.lbl_title.ForeColor = Color.White;
            this.lbl_title.Location = new Point(545, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = RightToLeft.Yes;
            this.lbl_title.Size = new Size(341, 40);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.Text = "ثبت خودکار فیلم ها";
            this.lbl_title.TextAlign = ContentAlignment.MiddleLeft;
            //
            // groupBoxFilter
            //
            this.groupBoxFilter.Controls.Add(this.cmb_filter);
            this.groupBoxFilter.Font = new Font("Samim", 9F);
            this.groupBoxFilter.Location = new Point(8, 57);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.RightToLeft = RightToLeft.Yes;
            this.groupBoxFilter.Size = new Size(184, 65);
            this.groupBoxFilter.TabIndex = 10;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "فیلتر";
            //
            // cmb_filter
            //
            this.cmb_filter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_filter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_filter.Font = new Font("Samim", 9F);
            this.cmb_filter.FormattingEnabled = true;
            this.cmb_filter.Location = new Point(12, 23);
            this.cmb_filter.Name = "cmb_filter";
            this.cmb_filter.RightToLeft = RightToLeft.Yes;
            this.cmb_filter.Size = new Size(159, 27);
            this.cmb_filter.TabIndex = 49;
            this.cmb_filter.SelectionChangeCommitted += new EventHandler(this.ComboBoxFilter_SelectionChangeCommitted);
            //
            // cmb_folder
            //
            this.cmb_folder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_folder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_folder.Font = new Font("Samim", 9F);
            this.cmb_folder.FormattingEnabled = true;
            this.cmb_folder.Location = new Point(16, 24);
            this.cmb_folder.Name = "cmb_folder";
            this.cmb_folder.RightToLeft = RightToLeft.No;
            this.cmb_folder.Size = new Size(190, 27);
            this.cmb_folder.TabIndex = 48;
            this.cmb_folder.SelectedIndexChanged += new EventHandler(this.BaseFolderComboBox_SelectedIndexChanged);
            //
            // groupBoxBrowse
            //
            this.groupBoxBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxBrowse.Controls.Add(this.label18);
            this.groupBoxBrowse.Controls.Add(this.btn_scan);
            this.groupBoxBrowse.Controls.Add(this.txt_filePath);
            this.groupBoxBrowse.Controls.Add(this.btn_browse);
            this.groupBoxBrowse.Font = new Font("Samim", 9F);
            this.groupBoxBrowse.Location = new Point(198, 57);
            this.groupBoxBrowse.Name = "groupBoxBrowse";
            this.groupBoxBrowse.RightToLeft = RightToLeft.Yes;
            this.groupBoxBrowse.Size = new Size(508, 65);
            this.groupBoxBrowse.TabIndex = 9;
            this.groupBoxBrowse.TabStop = false;
            this.groupBoxBrowse.Text = "اسکن هارد";
            //
            // label18
            //
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(459, 27);
            this.label18.Name = "label18";
            this.label18.Size = new Size(36, 19);
            this.label18.TabIndex = 12;
            this.label18.Text = "پوشه:";
            //
            // btn_scan
            //
            this.btn_scan.Image = Properties.Resources.icons8_left_18;
            this.btn_scan.Location = new Point(16, 23);
            this.btn_scan.Name = "btn_scan";
            this.btn_scan.Size = new Size(91, 27);
            this.btn_scan.TabIndex = 6;
            this.btn_scan.Text = "اسکن";
            this.btn_scan.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btn_scan.UseVisualStyleBackColor = true;
            this.btn_scan.Click += new EventHandler(this.ScanButton_Click);
            //
            // txt_filePath
            //
            this.txt_filePath.AllowDrop = true;
            this.txt_filePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_filePath.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_filePath.Location = new Point(149, 24);
            this.txt_filePath.Name = "txt_filePath";
            this.txt_filePath.ReadOnly = true;
            this.txt_filePath.RightToLeft = RightToLeft.No;
            this.txt_filePath.Size = new Size(304, 25);
            this.txt_filePath.TabIndex = 13;
            //
            // btn_browse
            //
            this.btn_browse.Location = new Point(113, 23);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new Size(30, 27);
            this.btn_browse.TabIndex = 5;
            this.btn_browse.Text = "...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new EventHandler(this.BrowseButton_Click);
            //
            // groupBoxFiles
            //
            this.groupBoxFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxFiles.Controls.Add(this.listView1);
            this.groupBoxFiles.Font = new Font("Samim", 9F);
            this.groupBoxFiles.Location = new Point(8, 128);
            this.groupBoxFiles.Name = "groupBoxFiles";
            this.groupBoxFiles.RightToLeft = RightToLeft.Yes;
            this.groupBoxFiles.Size = new Size(924, 410);
            this.groupBoxFiles.TabIndex = 10;
            this.groupBoxFiles.TabStop = false;
            this.groupBoxFiles.Text = "لیست فایل ها";
            //
            // listView1
            //
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new ColumnHeader[]
            {
                this.columnName,
                this.columnYear,
                this.columnSeason,
                this.columnEpisode,
                this.columnExtension,
                this.columnStatus,
                this.columnPath
            });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            listViewGroup1.Header = "فیلم ها";
            listViewGroup1.Name = "listViewGroupMovies";
            listViewGroup2.Header = "سریال ها";
            listViewGroup2.Name = "listViewGroupSeries";
            this.listView1.Groups.AddRange(new ListViewGroup[] { listViewGroup1, listViewGroup2 });
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(3, 22);
            this.listView1.Name = "listView1";
            this.listView1.RightToLeft = RightToLeft.No;
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new Size(918, 385);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ColumnClick += new ColumnClickEventHandler(this.ListView1_ColumnClick);
            this.listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            this.listView1.MouseClick += new MouseEventHandler(this.ListView1_MouseClick);
            //
            // columnName
            //
            this.columnName.Text = "نام";
            this.columnName.Width = 250;
            //
            // columnYear
            //
            this.columnYear.Text = "سال";
            this.columnYear.TextAlign = HorizontalAlignment.Center;
            //
            // columnSeason
            //
            this.columnSeason.Text = "S";
            this.columnSeason.TextAlign = HorizontalAlignment.Center;
            this.columnSeason.Width = 33;
            //
            // columnEpisode
            //
            this.columnEpisode.Text = "E";
            this.columnEpisode.TextAlign = HorizontalAlignment.Center;
            this.columnEpisode.Width = 33;
            //
            // columnExtension
            //
            this.columnExtension.Text = "فرمت";
            this.columnExtension.TextAlign = HorizontalAlignment.Center;
            this.columnExtension.Width = 50;
            //
            // columnStatus
            //
            this.columnStatus.Text = "وضعیت";
            this.columnStatus.TextAlign = HorizontalAlignment.Center;
            this.columnStatus.Width = 120;
            //
            // columnPath
            //
            this.columnPath.Text = "آدرس فایل";
            this.columnPath.Width = 600;
            //
            // statusStrip1
            //
            this.statusStrip1.Font = new Font("Samim", 9F);
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripDropDownButton1,
                this.toolStripStatusLabel1,
                this.progressBar1,
                this.sep_progress,
                this.lbl_status
            });
            this.statusStrip1.Location = new Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = RightToLeft.Yes;
            this.statusStrip1.Size = new Size(944, 26);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            //
            // toolStripDropDownButton1
            //
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.mnu_moviesList,
                this.toolStripSeparator1,
                this.mnu_folderOptions,
                this.toolStripSeparator2,
                this.mnu_feedback,
                this.toolStripSeparator3,
                this.mnu_help
            });
            this.toolStripDropDownButton1.Image = Properties.Resources.More_181;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(79, 24);
            this.toolStripDropDownButton1.Text = "گزینه ها";
            //
            // mnu_moviesList
            //
            this.mnu_moviesList.Image = Properties.Resources.icons8_clapperboard_24;
            this.mnu_moviesList.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_moviesList.Name = "mnu_moviesList";
            this.mnu_moviesList.Size = new Size(183, 30);
            this.mnu_moviesList.Text = "لیست فیلم ها";
            this.mnu_moviesList.Click += new EventHandler(this.MovieListMenu_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(180, 6);
            //
            // mnu_folderOptions
            //
            this.mnu_folderOptions.Image = Properties.Resources.Settings_24_black;
            this.mnu_folderOptions.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_folderOptions.Name = "mnu_folderOptions";
            this.mnu_folderOptions.Size = new Size(183, 30);
            this.mnu_folderOptions.Text = "تنظیمات مسیر اصلی";
            this.mnu_folderOptions.Click += new EventHandler(this.FolderOptionsMenu_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(180, 6);
            //
            // mnu_feedback
            //
            this.mnu_feedback.Image = Properties.Resources.icons8_communicate_24;
            this.mnu_feedback.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_feedback.Name = "mnu_feedback";
            this.mnu_feedback.Size = new Size(183, 30);
            this.mnu_feedback.Text = "ارسال بازخورد";
            this.mnu_feedback.Click += new EventHandler(this.FeedbackMenu_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(180, 6);
            //
            // mnu_help
            //
            this.mnu_help.Image = Properties.Resources.icons8_help_24_black;
            this.mnu_help.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_help.Name = "mnu_help";
            this.mnu_help.Size = new Size(183, 30);
            this.mnu_help.Text = "راهنما";
            this.mnu_help.Click += new EventHandler(this.HelpMenu_Click);
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.ForeColor = Color.DarkGray;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(16, 21);
            this.toolStripStatusLabel1.Text = "|";
            //
            // progressBar1
            //
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(100, 20);
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            //
            // sep_progress
            //
            this.sep_progress.ForeColor = Color.DarkGray;
            this.sep_progress.Name = "sep_progress";
            this.sep_progress.Size = new Size(16, 21);
            this.sep_progress.Text = "|";
            this.sep_progress.Visible = false;
            //
            // lbl_status
            //
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new Size(732, 21);
            this.lbl_status.Spring = true;
            this.lbl_status.Text = "برای شروع ابتدا مسیر اصلی را انتخاب کرده و سپس پوشه\u200Cی فیلم های خود را انتخاب کنید.\u200F";
            this.lbl_status.TextAlign = ContentAlignment.MiddleLeft;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Font = new Font("Samim", 9F);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.mnu_manualSearch,
                this.sep_manualSearch,
                this.mnu_edit,
                this.mnu_addFileToMovie,
                this.sep_addFileToMovie,
                this.mnu_checkSelected,
                this.mnu_unCheckSelected,
                this.sep_viewMovie,
                this.mnu_viewMovie,
                this.mnu_fileManager
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(223, 254);
            //
            // mnu_manualSearch
            //
            this.mnu_manualSearch.Image = Properties.Resources.Search_24;
            this.mnu_manualSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_manualSearch.Name = "mnu_manualSearch";
            this.mnu_manualSearch.Size = new Size(222, 30);
            this.mnu_manualSearch.Text = "جستجوی دستی این فیلم";
            this.mnu_manualSearch.Click += new EventHandler(this.ManualSearchMenu_Click);
            //
            // mnu_edit
            //
            this.mnu_edit.Image = Properties.Resources.icons8_edit_property_24_black;
            this.mnu_edit.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_edit.Name = "mnu_edit";
            this.mnu_edit.Size = new Size(222, 30);
            this.mnu_edit.Text = "ویرایش موارد انتخاب شده";
            this.mnu_edit.Click += new EventHandler(this.EditMenu_Click);
            //
            // sep_manualSearch
            //
            this.sep_manualSearch.Name = "sep_manualSearch";
            this.sep_manualSearch.Size = new Size(219, 6);
            //
            // mnu_addFileToMovie
            //
            this.mnu_addFileToMovie.Image = Properties.Resources.icons8_add_file_24;
            this.mnu_addFileToMovie.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_addFileToMovie.Name = "mnu_addFileToMovie";
            this.mnu_addFileToMovie.Size = new Size(222, 30);
            this.mnu_addFileToMovie.Text = "افزودن به فیلم قبلاً ثبت شده";
            this.mnu_addFileToMovie.Click += new EventHandler(this.AddFileToMovieMenu_Click);
            //
            // sep_addFileToMovie
            //
            this.sep_addFileToMovie.Name = "sep_addFileToMovie";
            this.sep_addFileToMovie.Size = new Size(219, 6);
            //
            // mnu_checkSelected
            //
            this.mnu_checkSelected.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_checkSelected.Name = "mnu_checkSelected";
            this.mnu_checkSelected.Size = new Size(222, 30);
            this.mnu_checkSelected.Text = "تیک زدن موارد انتخاب شده";
            this.mnu_checkSelected.Click += new EventHandler(this.CheckSelected_Click);
            //
            // mnu_unCheckSelected
            //
            this.mnu_unCheckSelected.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_unCheckSelected.Name = "mnu_unCheckSelected";
            this.mnu_unCheckSelected.Size = new Size(222, 30);
            this.mnu_unCheckSelected.Text = "حذف تیک موارد انتخاب شده";
            this.mnu_unCheckSelected.Click += new EventHandler(this.UnCheckSelected);
            //
            // sep_viewMovie
            //
            this.sep_viewMovie.Name = "sep_viewMovie";
            this.sep_viewMovie.Size = new Size(219, 6);
            //
            // mnu_viewMovie
            //
            this.mnu_viewMovie.Image = Properties.Resources.icons8_cinema_film_play_24;
            this.mnu_viewMovie.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_viewMovie.Name = "mnu_viewMovie";
            this.mnu_viewMovie.Size = new Size(222, 30);
            this.mnu_viewMovie.Text = "مشاهده فیلم ثبت شده";
            this.mnu_viewMovie.Click += new EventHandler(this.ViewMovieMenu_Click);
            //
            // mnu_fileManager
            //
            this.mnu_fileManager.Image = Properties.Resources.Folder_241;
            this.mnu_fileManager.ImageScaling = ToolStripItemImageScaling.None;
            this.mnu_fileManager.Name = "mnu_fileManager";
            this.mnu_fileManager.Size = new Size(222, 30);
            this.mnu_fileManager.Text = "مدیریت فایل فیلم ثبت شده";
            this.mnu_fileManager.Click += new EventHandler(this.FileManagerMenu_Click);
            //
            // groupBoxBaseFolder
            //
            this.groupBoxBaseFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxBaseFolder.Controls.Add(this.cmb_folder);
            this.groupBoxBaseFolder.Font = new Font("Samim", 9F);
            this.groupBoxBaseFolder.Location = new Point(712, 57);
            this.groupBoxBaseFolder.Name = "groupBoxBaseFolder";
            this.groupBoxBaseFolder.RightToLeft = RightToLeft.Yes;
            this.groupBoxBaseFolder.Size = new Size(220, 65);
            this.groupBoxBaseFolder.TabIndex = 8;
            this.groupBoxBaseFolder.TabStop = false;
            this.groupBoxBaseFolder.Text = "مسیر اصلی";
            //
            // AutoAddMoviesForm
            //
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(7F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 574);
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBoxFiles);
            this.Controls.Add(this.groupBoxBrowse);
            this.Controls.Add(this.groupBoxBaseFolder);
            this.Controls.Add(this.panel_title);
            this.DoubleBuffered = true;
            this.Font = new Font("Samim", 9F);
            this.KeyPreview = true;
            this.MinimumSize = new Size(800, 400);
            this.Name = "AutoAddMoviesForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Auto Add Movies";
            this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new EventHandler(this.Form_Load);
            this.DragDrop += new DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new DragEventHandler(this.Form_DragEnter);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.panel_title.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxBrowse.ResumeLayout(false);
            this.groupBoxBrowse.PerformLayout();
            this.groupBoxFiles.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxBaseFolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
