/*
 * Runs the file manager window for one movie. On load it reads the movie by id, binds the
 * registered base folders and works out the movie's own folder under the chosen base folder, then
 * lists the movie's stored files in the grid. A file can arrive by browsing, through the built-in
 * explorer or by drag-and-drop; its path is checked, moved into the base folder when it lies
 * outside it, and saved relative to that base folder. Most handlers write straight to the data
 * stores and then rebuild the grid with LoadDataGridView. _baseFolder, _directory and
 * _directoryExists are shared state that PreviewBaseFolder and PreviewDirectory refresh, so both
 * must run after any folder change.
 */
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.MovieLibrary;
using MovieCollection.Providers;
using MovieCollection.TheMovieDatabase.Enums;
using MovieFileLibrary;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SystemColors = System.Drawing.SystemColors;
using MovieFile = MovieCollection.Data.Models.MovieFile;

namespace MovieCollection.Forms
{
    public partial class FileManagerForm : BaseForm
    {
        /// <summary>
        /// Key of the movie being managed; every data-store call in this form is scoped by it.
        /// </summary>
        private readonly long _movieId;
        /// <summary>
        /// Loaded record for _movieId; it stays null until GetMovieDataAsync finishes, which is why
        /// Form_Activated checks _isLoadingCompleted before touching it.
        /// </summary>
        private Movie _movie;
        /// <summary>
        /// Path of the MovieFolder selected in cmb_folder, set by PreviewBaseFolder; it stays null
        /// while the movie has no folder, and stored file paths are computed against it.
        /// </summary>
        private string _baseFolder;
        /// <summary>
        /// The movie's own folder, built from _baseFolder and the user's folder-creation option;
        /// null when no base folder is chosen.
        /// </summary>
        private string _directory;
        /// <summary>
        /// Size of _directory from the last measurement, or null when measuring failed.
        /// </summary>
        private long? _directorySize;
        /// <summary>
        /// Whether _directory existed at the last PreviewDirectory call; it switches the button
        /// between open and create and controls the size and explorer controls.
        /// </summary>
        private bool _directoryExists;
        /// <summary>
        /// Set at the end of GetMovieDataAsync; until then Form_Activated skips its refresh,
        /// because PreviewDirectory reads _movie.
        /// </summary>
        private bool _isLoadingCompleted;
        /// <summary>
        /// Parses dropped file names for season and episode numbers in Form_DragDrop.
        /// </summary>
        private readonly MovieDetector _detector;

        /// <summary>
        /// showJumpCheckBox only controls whether the jump-to-search option is shown; its checked
        /// state comes from user settings in LoadAll.
        /// </summary>
        public FileManagerForm(long movieId, bool showJumpCheckBox = false)
        {
            InitializeComponent();
            _detector = new MovieDetector();
            _movieId = movieId;
            chk_jumptoSearch.Visible = showJumpCheckBox;
        }

        /// <summary>
        /// Applies AccentColor to controls whose designer colors are fixed, then starts the
        /// asynchronous load.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            panel_seperator.BackColor = AccentColor;
            lbl_foldersetting.ForeColor = AccentColor;
            lbl_directorySize.ForeColor = AccentColor;
            Tool_Label_PathHeader.ForeColor = AccentColor;
            dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;

            LoadAll();
        }

        /// <summary>
        /// async void so Form_Load can start it without waiting. This try/catch is where its
        /// exceptions are handled, so a failure shows a message and closes the form.
        /// </summary>
        private async void LoadAll()
        {
            try
            {
                // These assignments raise the CheckedChanged handlers, which save the settings
                // again and, for auto-save, set whether the add button is enabled.
                chk_AutoSave.Checked = Program.UserSettings.Current.Application.SaveFileOnBrowseInFileManager;
                chk_jumptoSearch.Checked = Program.UserSettings.Current.Application.OpenSearchOnCloseFileManager;

                // Without at least one base folder no file can be stored, so the form closes.
                if (!LoadBaseFolderComboBox())
                {
                    Close();
                    return;
                }

                await GetMovieDataAsync();
                // GetMovieDataAsync has already shown a message and closed the form in this case.
                if (_movie == null)
                    return;
                LoadDataGridView();
                PreviewDirectory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Loads the movie and sets up every control that depends on it: series-only inputs and
        /// columns, the folder combo selection, quality, and the language flags.
        /// </summary>
        private async Task GetMovieDataAsync()
        {
            _movie = await MovieDataStore.GetMovieByIdAsync(_movieId);
            if (_movie == null)
            {
                MessageBox.Show(@"فیلم مورد نظر وجود ندارد. ممکن است قبلاً فیلم را حذف کرده باشید.‏");
                Close();
                return;
            }

            Text = @"File Manager: " + _movie.GetDisplayName();

            var folderOption = Program.UserSettings.Current.Application.GetCreateFolderOption(_movie.IsSeries);
            lbl_foldersetting.Text = FileManagerHelper.GetFolderOptionTitle(folderOption);

            // Season and episode inputs, episode-title download and auto-add apply only to series;
            // download also needs a valid IMDb id, and PreviewBaseFolder later narrows these
            // further by whether a base folder is set.
            num_episode.Enabled = _movie.IsSeries;
            num_season.Enabled = _movie.IsSeries;
            chk_allowDownloadEpisodeTitle.Visible = _movie.IsSeries && _movie.ImdbId.IsImdbIdValid();
            mnu_AutoAddSeriesFiles.Enabled = _movie.IsSeries;

            //Datagridview files
            dataGridView1.Columns[ColumnSeason.Name].Visible = _movie.IsSeries;
            dataGridView1.Columns[ColumnEpisode.Name].Visible = _movie.IsSeries;
            dataGridView1.Columns[ColumnIsWatched.Name].Visible = _movie.IsSeries;

            if (cmb_folder.Items.Count == 0)
            {
                Close();
                return;
            }
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // stored folder is shown without being saved again; a movie without a folder gets no
            // selection and a prompt in the status bar.
            if (_movie.FolderId != null)
                cmb_folder.SelectedValue = _movie.FolderId;
            else
            {
                cmb_folder.SelectedIndex = -1;
                SetStatus("برای شروع لطفاً مسیر اصلی فیلم را انتخاب کنید.", true);
            }

            PreviewBaseFolder();
            PreviewQuality();

            // Handlers are attached only after the initial values are set, so loading does not
            // write the same flags back to the store; later assignments from code, as in
            // AddFileButton_Click, do save.
            chk_dubbed.Checked = _movie.IsDubbed;
            chk_dubbed.CheckedChanged += DubbedCheckBox_CheckedChanged;

            chk_doubleLanguage.Checked = _movie.IsDoubleLanguage;
            chk_doubleLanguage.CheckedChanged += DoubleLanguageCheckBox_CheckedChanged;

            _isLoadingCompleted = true;
        }

        private void PreviewQuality()
        {
            // Both an empty quality and the placeholder "-" count as unset and show the default
            // caption and tooltip.
            if (string.IsNullOrEmpty(_movie.Quality) || _movie.Quality == "-")
            {
                btn_quality.Text = @"انتخاب کیفیت";
                toolTip1.SetToolTip(btn_quality, @"برای انتخاب کیفیت فیلم بر روی این دکمه کلیک کنید.‏");
                return;
            }

            btn_quality.Text = _movie.Quality;
            toolTip1.SetToolTip(btn_quality, _movie.Quality);
        }

        //Load
        //--------------------------------------------------------
        private bool LoadBaseFolderComboBox()
        {
            // Returns false only when no folders exist and the user declines to add them. After
            // the options dialog closes the method calls itself to check again, so the prompt
            // repeats until folders exist or the user says no.
            var movieFolders = MovieFolderDataStore.GetMovieFolders();
            if (!movieFolders.Any())
            {
                var ans = MessageBox.Show("برای ثبت فایل فیلم ها باید پوشه(هایی) که فیلم های شما در آن قرار دارد را در نرم افزار ثبت کنید.\u200F\n\nآیا مایلید هم اکنون پوشه\u200Cی فیلم هارا ثبت کنید؟", @"خطا در پوشه ها", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (ans == DialogResult.Yes)
                {
                    using (var form = new OptionsForm())
                    {
                        form.SetCurrentTab(Models.Enums.OptionsTab.Folders);
                        form.ShowDialog(this);
                    }

                    return LoadBaseFolderComboBox();
                }

                return false;
            }

            // The combo shows each folder's Description, while SelectedValue yields its Id, which
            // is what the store calls receive.
            cmb_folder.DataSource = movieFolders;
            cmb_folder.DisplayMember = "Description";
            cmb_folder.ValueMember = nameof(MovieFolder.Id);
            return true;
        }

        //Preview
        //--------------------------------------------------------
        private void PreviewBaseFolder()
        {
            // Everything that needs a base folder is disabled until the movie has one; _baseFolder
            // is updated only when a folder is set, so otherwise it keeps its previous value.
            var isMovieFolderSelected = _movie.FolderId != null;
            btn_refresh.Enabled = isMovieFolderSelected;
            newFileGroupBox.Enabled = isMovieFolderSelected;
            btn_OpenCreateDir.Enabled = isMovieFolderSelected;
            mnu_AutoAddSeriesFiles.Enabled = _movie.IsSeries && isMovieFolderSelected;
            chk_allowDownloadEpisodeTitle.Enabled = _movie.IsSeries && isMovieFolderSelected;
            if (isMovieFolderSelected)
            {
                var baseFolderItem = (MovieFolder)cmb_folder.SelectedItem;
                _baseFolder = baseFolderItem.Path;
                lbl_basefolder.Text = baseFolderItem.Path;
            }
        }

        private void SetFilePathTextbox(string text)
        {
            // The caret is moved to the end and scrolled into view so the file name, not the start
            // of a long path, is visible.
            txt_filepath.Text = text;
            txt_filepath.SelectionStart = txt_filepath.TextLength;
            txt_filepath.ScrollToCaret();
        }

        private void PreviewDirectorySize()
        {
            // Only an existing folder is measured. Measuring a large or unreachable folder can
            // throw; any exception gives null, and the finally block always refreshes the label,
            // showing "-" for null.
            if (!_directoryExists)
                return;

            try
            {
                _directorySize = PathProvider.GetDirectorySize(_directory);
            }
            catch (Exception)
            {
                _directorySize = null;
            }
            finally
            {
                lbl_directorySize.Text = _directorySize != null
                    ? PathProvider.GetDisplaySizeString(_directorySize.Value)
                    : "-";
            }
        }

        private void LoadDataGridView()
        {
            // Re-reads the movie's files and rebinds the grid, then recomputes everything derived
            // from the rows: whether delete-all is enabled, the bulk checkboxes and the season
            // colors. It runs after every change to the stored files.
            var files = MovieFileDataStore.GetFilesByMovieId(_movieId);
            // The current row index is read before rebinding, because a new DataSource resets it.
            // It is used only if still in range: index 7 with 5 rows left is skipped.
            var index = dataGridView1.CurrentRow?.Index;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = files;
            dataGridView1.ClearSelection();

            // بازگرداندن موقعیت اسکرول جدول پس از بارگذاری مجدد، برای ثابت ماندن محل نمایش ردیف ها
            if (index != null && index.Value < dataGridView1.RowCount)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex = index.Value;
            }

            mnu_DeleteAll.Enabled = dataGridView1.Rows.Count >= 1;

            // The bulk checkboxes are shown only for series with at least one file.
            if (dataGridView1.Rows.Count != 0 && _movie.IsSeries)
            {
                chk_AllSubtitle.Visible = true;
                chk_AllWatched.Visible = true;
            }
            else
            {
                chk_AllSubtitle.Visible = false;
                chk_AllWatched.Visible = false;
            }

            CheckBoxState();
            Colorize();
        }

        private void CheckBoxState()
        {
            // The two header checkboxes are derived from the rows: all true gives Checked, all
            // false Unchecked, a mix Indeterminate. Handlers are detached first, because otherwise
            // these assignments would apply the new state to every file. With no rows no branch
            // matches and both boxes keep their previous state. Example: subtitles true, false,
            // true set both hasSubtitle and hasNotSubtitle, so chk_AllSubtitle shows
            // Indeterminate.
            chk_AllWatched.CheckedChanged -= AllWatchedCheckBox_CheckedChanged;
            chk_AllSubtitle.CheckedChanged -= AllSubtitlesCheckBox_CheckedChanged;
            bool hasSubtitle = false, hasNotSubtitle = false, isWatched = false, isNotWatched = false;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if ((bool)dataGridView1.Rows[i].Cells[ColumnHasSubtitle.Name].Value)
                    hasSubtitle = true;
                else
                    hasNotSubtitle = true;

                if ((bool)dataGridView1.Rows[i].Cells[ColumnIsWatched.Name].Value)
                    isWatched = true;
                else
                    isNotWatched = true;
            }
            if (hasSubtitle && !hasNotSubtitle)
            {
                chk_AllSubtitle.Checked = true;
                chk_AllSubtitle.CheckState = CheckState.Checked;
            }
            if (!hasSubtitle && hasNotSubtitle)
            {
                chk_AllSubtitle.Checked = false;
                chk_AllSubtitle.CheckState = CheckState.Unchecked;
            }
            if (hasSubtitle && hasNotSubtitle)
            {
                chk_AllSubtitle.Checked = true;
                chk_AllSubtitle.CheckState = CheckState.Indeterminate;
            }
            if (isWatched && !isNotWatched)
            {
                chk_AllWatched.Checked = true;
                chk_AllWatched.CheckState = CheckState.Checked;
            }
            if (!isWatched && isNotWatched)
            {
                chk_AllWatched.Checked = false;
                chk_AllWatched.CheckState = CheckState.Unchecked;
            }
            if (isWatched && isNotWatched)
            {
                chk_AllWatched.Checked = true;
                chk_AllWatched.CheckState = CheckState.Indeterminate;
            }
            chk_AllWatched.CheckedChanged += AllWatchedCheckBox_CheckedChanged;
            chk_AllSubtitle.CheckedChanged += AllSubtitlesCheckBox_CheckedChanged;
        }

        private void Colorize()
        {
            // Gives each season's rows a background from Colors.SeasonColors and cycles when there
            // are more seasons than colors: with four colors, season 1 uses index 0 and season 5
            // wraps to (5 - 1) % 4 = 0. Rows with no season or season 0 keep the default color,
            // and films are skipped entirely.
            if (!_movie.IsSeries)
                return;

            var colors = Colors.SeasonColors;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                var row = dataGridView1.Rows[i];
                var file = row.DataBoundItem as MovieFile;
                if (file.Season != null && file.Season > 0)
                {
                    var colorIndex = ((int)file.Season - 1) % colors.Length;
                    row.DefaultCellStyle.BackColor = colors[colorIndex];
                }
            }
        }

        #region Control Events
        //Season & Episode NumericUpDown
        private void SeasonNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A new season starts at episode 1; when the value actually changes this raises
            // EpisodeNumericUpDown_ValueChanged, which may fetch that episode's title.
            num_episode.Value = 1;
        }

        private void BaseFolderLabel_Click(object sender, EventArgs e)
        {
            // The base folder may be on a removed drive or a network share, so its existence is
            // checked before it is launched.
            if (!Directory.Exists(_baseFolder))
            {
                MessageBox.Show(@"مسیر مورد نظر یافت نشد یا غیرقابل دسترسی می باشد، لطفاً مسیر را بررسی و مجدداً تلاش کنید.",
                    @"خطای مسیر", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }

            ProcessProvider.LaunchDirectory(_baseFolder);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whichever control has focus: Escape closes the
            // form and F5 fetches the title for the current season and episode.
            var key = e.KeyData;
            if (key == Keys.Escape)
            {
                Close();
            }
            else if (key == Keys.F5)
            {
                GetEpisodeTitle();
            }
        }

        private void PreviewDirectory()
        {
            // Recomputes the movie folder from the current base folder and folder-creation
            // setting, then sets the open/create button, the series-folder menu, the explorer
            // button and the size display by whether that folder exists. It runs on load, after a
            // base-folder change, after creating the folder, on refresh and on every activation,
            // so folders created or deleted elsewhere are picked up.
            var createFolderOption = Program.UserSettings.Current.Application.GetCreateFolderOption(_movie.IsSeries);

            if (_movie.FolderId != null)
            {
                _directory = FolderProvider.GetFolderPath(_movie, _baseFolder, createFolderOption);
                _directoryExists = Directory.Exists(_directory);
            }
            else
            {
                _directory = null;
                _directoryExists = false;
            }

            if (_directoryExists)
            {
                toolTip1.SetToolTip(btn_OpenCreateDir, "بازکردن پوشه");
                btn_OpenCreateDir.Image = Properties.Resources.Open_Folder_24;
                // The series-folder tool needs an existing movie folder and applies only to
                // series.
                mnu_FolderSeries.Enabled = _movie.IsSeries;
            }
            else
            {
                toolTip1.SetToolTip(btn_OpenCreateDir, "ساخت پوشه برای فیلم");
                btn_OpenCreateDir.Image = Properties.Resources.Add_Folder_24;
                mnu_FolderSeries.Enabled = false;
            }

            btn_fileExplorer.Visible = _directoryExists;
            sep_folderOptions.Visible = _directoryExists;
            lbl_directorySizeHeader.Visible = _directoryExists;
            lbl_directorySize.Visible = _directoryExists;

            PreviewDirectorySize();
        }

        private void OpenCreateDirectoryButton_Click(object sender, EventArgs e)
        {
            // An existing folder is opened; otherwise the computed path is shown and created on
            // confirmation, after which PreviewDirectory switches the button to open mode.
            if (_directoryExists)
            {
                ProcessProvider.LaunchDirectory(_directory);
                return;
            }

            var result = MessageBox.Show("آدرس پوشه به صورت زیر خواهد بود، آیا مایل به ساخت پوشه هستید؟\n" + _directory,
                "ساخت پوشه برای فیلم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            if (result != DialogResult.Yes)
                return;

            try
            {
                Directory.CreateDirectory(_directory);
                PreviewDirectory();
            }
            catch (IOException exception)
            {
                MessageBox.Show(exception.Message, "دسترسی به پوشه مورد نظر امکان پذیر نیست", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private async void BaseFolderComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Raised only by user choices. The store returns the saved folder id, which is
            // assigned to _movie.FolderId before the previews that read it run.
            if (cmb_folder.SelectedIndex == -1)
                return;

            _movie.FolderId = await MovieDataStore.SetMovieBaseFolderAsync(_movieId, (long)cmb_folder.SelectedValue);
            SetStatus("ثبت مسیر اصلی با موفقیت انجام شد.");
            PreviewBaseFolder();
            PreviewDirectory();
        }

        private async void QualityButton_Click(object sender, EventArgs e)
        {
            using (var form = new SelectQualityForm())
            {
                // The dialog is preselected with the current quality; cancelling leaves the movie
                // unchanged.
                form.SetSelected(_movie.Quality);
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                _movie.Quality = form.SelectedItem;
                await MovieDataStore.SetMovieQualityAsync(_movieId, _movie.Quality);
                PreviewQuality();
            }
        }

        private void AllSubtitlesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the new state to every file of the movie and reloads; CheckBoxState then
            // finds all rows equal and sets the box to plain Checked or Unchecked.
            MovieFileDataStore.SetFilesSubtitleByMovieId(_movieId, chk_AllSubtitle.Checked);
            LoadDataGridView();
        }

        private void AllWatchedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the subtitle box, for the watched flag of every file.
            MovieFileDataStore.SetFilesWatchedByMovieId(_movieId, chk_AllWatched.Checked);
            LoadDataGridView();
        }

        private void FileExplorerButton_Click(object sender, EventArgs e)
        {
            // Lets the user pick a file inside the movie folder; closing without a selection
            // returns before auto-save. The subtitle box is pre-set from SubtitleProvider's check
            // of the chosen file.
            if (!_directoryExists)
                return;

            using (var form = new FileExplorerForm(_directory))
            {
                form.ShowDialog(this);
                if (string.IsNullOrEmpty(form.SelectedFile))
                    return;

                var filepath = form.SelectedFile;
                SetFilePathTextbox(filepath);
                chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(filepath);
            }

            // With auto-save on, the add button is disabled, so the file is saved at once through
            // the same handler.
            if (chk_AutoSave.Checked)
                AddFileButton_Click(sender, e);
        }

        private void Form_Activated(object sender, EventArgs e)
        {
            // Rechecks the movie folder whenever the window regains focus, for example after a
            // child dialog or Explorer closes, which also refreshes the folder size.
            if (!_isLoadingCompleted)
                return;

            PreviewDirectory();
        }

        private void JumpToSearchCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is written to user settings and saved at once.
            Program.UserSettings.Current.Application.OpenSearchOnCloseFileManager = chk_jumptoSearch.Checked;
            Program.UserSettings.Save();
        }

        private void AutoSaveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Auto-save and the add button exclude each other: with auto-save on, a file is saved
            // as soon as it is chosen.
            btn_addfile.Enabled = !chk_AutoSave.Checked;
            Program.UserSettings.Current.Application.SaveFileOnBrowseInFileManager = chk_AutoSave.Checked;
            Program.UserSettings.Save();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Re-reads the folder state and the stored files without reloading the movie record.
            PreviewDirectory();
            LoadDataGridView();
        }

        private void EpisodeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //If downloading the episode title is enabled
            if (chk_allowDownloadEpisodeTitle.Checked)
                GetEpisodeTitle();
        }

        private async void GetEpisodeTitle()
        {
            // Looks up the series on The Movie Database by its IMDb id, fetches the episode for
            // the current season and episode numbers and puts its title into the description. Any
            // failure goes to the status bar, with the exception message as its tooltip.
            if (!_movie.IsSeries)
                return;
            if (!(_movie.ImdbId.IsImdbIdValid()))
            {
                SetStatus("دریافت عنوان اپیزود برای این سریال امکان پذیر نیست.", true);
                return;
            }

            try
            {
                // The tick is hidden first so a tick from an earlier title does not remain if this
                // fetch fails or finds nothing.
                pic_doubletick.Visible = false;
                SetStatus("درحال دریافت عنوان اپیزود از اینترنت...‏");

                // Only episode data is needed here, so the default poster size is passed.
                var source = Essentials.GetTheMovieDatabaseProvider(default(PosterSize));
                var id = await source.GetSourceIdByImdbIdAsync(_movie.ImdbId);
                // An empty id means the source has no entry for this IMDb id.
                if (string.IsNullOrEmpty(id))
                {
                    SetStatus("اطلاعات سریال مورد نظر یافت نشد.", true);
                    return;
                }

                var episode = await source.GetEpisodeBySourceIdAsync(id, Convert.ToInt32(num_season.Value),
                    Convert.ToInt32(num_episode.Value));

                // An empty title leaves the description unchanged, and the status keeps the
                // in-progress message.
                if (!string.IsNullOrEmpty(episode.Title))
                {
                    // The text is set before the tick is shown, because
                    // DescriptionTextBox_TextChanged hides the tick whenever it is visible.
                    txt_description.Text = episode.Title;
                    pic_doubletick.Visible = true;
                    // Turning the toggle on keeps fetching on later episode changes; if it was
                    // off, its change event starts one more fetch of the same episode.
                    chk_allowDownloadEpisodeTitle.Checked = true;
                    SetStatus("دریافت با موفقیت انجام شد.‏");
                }
            }
            catch (Exception exception)
            {
                SetStatus("در هنگام دریافت اطلاعات اپیزود خطایی رخ داده است.‏", true, exception.Message);
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Essentials.MovieFileExtensionsForFilter;
                // The dialog title names the season and episode being filled, or the movie name
                // for films; it opens in the movie folder when that exists, otherwise in the base
                // folder.
                dialog.Title = _movie.IsSeries
                    ? $"Season: {num_season.Value} Episode: {num_episode.Value}"
                    : _movie.Name;
                dialog.InitialDirectory = _directoryExists
                    ? _directory
                    : _baseFolder;

                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                var filepath = dialog.FileName;
                SetFilePathTextbox(filepath);
                chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(filepath);
            }

            if (chk_AutoSave.Checked)
                AddFileButton_Click(sender, e);
        }
        #endregion

        //Form Events
        private void Form_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used. For series, season and episode come from the
            // file name when an episode number is found, and season defaults to 1: a name parsed
            // as episode 4 without a season gives season 1 episode 4. Season is set first because
            // its change handler resets the episode to 1.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            var filepath = files[0];
            SetFilePathTextbox(filepath);

            var movieFile = _detector.GetInfo(filepath);

            if (_movie.IsSeries)
            {
                if (movieFile.Episode != null)
                {
                    num_season.Value = movieFile.Season ?? 1;
                    num_episode.Value = (int)movieFile.Episode;
                }
            }

            chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(filepath);

            if (chk_AutoSave.Checked)
                AddFileButton_Click(sender, e);
        }

        private void Form_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, shown with the Link cursor; other data gets no drop
            // effect.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
        }

        //Input Validation
        //--------------------------------------------------------------
        private bool AreInputsValid()
        {
            // Collects every problem into one message instead of stopping at the first: the
            // description may hold at most 100 characters, and series need non-empty season and
            // episode text.
            var errors = new StringBuilder();

            if (txt_description.TextLength > 100)
                errors.AppendLine("توضیحات فایل نباید از 100 کاراکتر بیشتر باشد.\u200F");

            if (_movie.IsSeries)
            {
                if (num_season.Text.Length == 0)
                    errors.AppendLine("شمارنده فصل نمی‌تواند خالی باشد.‏");

                if (num_episode.Text.Length == 0)
                    errors.AppendLine("شمارنده قسمت نمی‌تواند خالی باشد.‏");
            }

            if (errors.Length == 0)
                return true;

            MessageBox.Show("لطفاً موارد زیر را بررسی کرده و سپس مجدداً تلاش کنید:\u200F\n\n" + errors.ToString(), @"خطا در ثبت فایل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return false;
        }

        private async void AddFileButton_Click(object sender, EventArgs e)
        {
            // Saves the chosen file in order: validate inputs, check that the file exists, move it
            // into the base folder if needed, store it, update quality and dubbing from the file
            // name, then reset the inputs for the next file.
            if (!AreInputsValid())
                return;

            var filepath = txt_filepath.Text;
            if (filepath.Length == 0 || !File.Exists(filepath))
            {
                MessageBox.Show("فایل وارد شده وجود ندارد. لطفاً آدرس فایل را بررسی و مجدداً تلاش کنید.‏", @"خطا در ثبت فایل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A file outside the base folder must be moved there or another base folder chosen
            // through the assistant; its DestinationPath replaces the path, and closing it without
            // OK cancels the save.
            if (!FileManagerHelper.IsDirectoryInBaseFolder(filepath, _baseFolder))
            {
                using (var form = new FileMoveAssistantForm(_movie, filepath, num_season.Value, num_episode.Value))
                {
                    form.SetTitle("تایید انتقال فایل");
                    form.SetCaption(
                        "فایل مورد نظر در مسیر اصلی انتخاب شده نیست. برای ثبت این فایل می‌توانید آن را انتقال دهید و یا «مسیر اصلی» جدیدی را ثبت کنید.‏");
                    form.SetMovieFolder((long)cmb_folder.SelectedValue);
                    form.ShowDialog(this);
                    if (form.DialogResult != DialogResult.OK)
                        return;
                    filepath = form.DestinationPath;
                }
            }

            // The store receives the path that FileManagerHelper computes against _baseFolder, not
            // the full path.
            var relativePath = FileManagerHelper.GetRelativePath(filepath, _baseFolder);
            try
            {
                await MovieFileDataStore.AddNewFileAsync(relativePath, txt_description.Text, chk_subtitle.Checked,
                    _movieId, _movie.IsSeries, num_season.Value, num_episode.Value);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "در هنگام ثبت فایل خطایی رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Update: کیفیت فیلم
            if (Program.UserSettings.Current.Application.SetMovieQualityOnAdd)
            {
                // Quality and dubbing are read from the text box, which still holds the path
                // chosen before any move.
                _movie.Quality = QualityProvider.GetMovieQualityAsString(txt_filepath.Text);
                await MovieDataStore.SetMovieQualityAsync(_movieId, _movie.Quality);
                PreviewQuality();
            }

            //Update: دوبله
            if (SubtitleProvider.IsFileDubbed(txt_filepath.Text))
            {
                // This assignment raises DubbedCheckBox_CheckedChanged, which saves the flag; this
                // code only turns the flag on, never off.
                chk_dubbed.Checked = true;
            }

            txt_filepath.Text = string.Empty;
            txt_description.Text = string.Empty;
            pic_doubletick.Visible = false;
            LoadDataGridView();
            DataGridScrollToEnd();
            PreviewDirectorySize();

            // Advancing the episode prepares for the next file and, with title download on,
            // fetches its title through the episode change handler.
            if (_movie.IsSeries)
                num_episode.Value++;
        }

        private void DataGridScrollToEnd()
        {
            // Selecting the last row and setting FirstDisplayedScrollingRowIndex brings the newest
            // file into view; the selection is then cleared so no row stays highlighted.
            if (dataGridView1.Rows.Count == 0)
                return;

            var lastIndex = dataGridView1.Rows.Count - 1;
            dataGridView1.Rows[lastIndex].Selected = true;
            dataGridView1.FirstDisplayedScrollingRowIndex = lastIndex;
            dataGridView1.ClearSelection();
        }

        //DataGridView Events
        private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex == -1)
                return;

            var row = dataGridView1.Rows[e.RowIndex];
            var file = row.DataBoundItem as MovieFile;

            //Edit: کلیک بر روی ستون
            if (e.ColumnIndex == 0)
            {
                // Column 0 is the edit button column; the grid is reloaded only when the edit form
                // reports an edit or a delete.
                using (var form = new FileManagerEditFileForm(file.Id, _movie.IsSeries, _baseFolder, _movie.ImdbId))
                {
                    form.ShowDialog(this);
                    if (form.ModifyStatus == Models.Enums.ModifyStatus.Delete || form.ModifyStatus == Models.Enums.ModifyStatus.Edit)
                        LoadDataGridView();
                }
                return;
            }

            //Update: بروزرسانی چک-باکس مشاهده فایل
            if (e.ColumnIndex == dataGridView1.Columns[ColumnIsWatched.Name].Index)
            {
                // The grid is read-only, so check cells are toggled here: the store receives the
                // inverse of the bound value, its return value goes into the cell, and the header
                // box is then recomputed.
                row.Cells[ColumnIsWatched.Name].Value = MovieFileDataStore.SetFileWatchedValue(file.Id, !file.IsWatched);
                CheckBoxState();
                return;
            }

            //Update: بروزرسانی چک-باکس زیرنویس فایل
            if (e.ColumnIndex == dataGridView1.Columns[ColumnHasSubtitle.Name].Index)
            {
                // Same toggle as the watched column, for the subtitle flag.
                row.Cells[ColumnHasSubtitle.Name].Value = MovieFileDataStore.SetFileSubtitle(file.Id, !file.HasSubtitle);
                CheckBoxState();
                return;
            }
        }

        private void DataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //NOTE: Hide null description
            if (dataGridView1.Columns[e.ColumnIndex].Name == "ColumnDescription")
            {
                if (string.IsNullOrEmpty(e.Value?.ToString()))
                {
                    e.Value = "-";
                    e.FormattingApplied = true;
                }
            }
        }

        private void CopyMovieNameMenu_Click(object sender, EventArgs e)
        {
            // The name uses the same folder option as the movie folder, so it matches the folder
            // the create button would make.
            var folderOption = Program.UserSettings.Current.Application.GetCreateFolderOption(_movie.IsSeries);
            var folderName = FolderProvider.GetFolderName(_movie, folderOption);
            Clipboard.SetText(folderName);
            SetStatus("نام پوشه فیلم «" + folderName + "» در حافظه کپی شد.");
        }

        private void SeriesFolderMenu_Click(object sender, EventArgs e)
        {
            // _directory is derived from the base folder, so without one there is no folder to
            // pass to the tool.
            if (string.IsNullOrEmpty(_baseFolder))
            {
                SetStatus("برای استفاده از این قابلیت لطفاً مسیر اصلی فیلم را انتخاب کنید.‏", true);
                return;
            }

            using (var form = new FileManagerSeriesSpecialForm(_directory))
            {
                form.ShowDialog(this);
            }
        }

        private void DeleteAllMenu_Click(object sender, EventArgs e)
        {
            var ans = MessageBox.Show(this, "آیا مایل به حذف تمامی فایل ها از لیست هستید؟\nفایل ها تنها از لیست نرم افزار حذف خواهند شد.‏",
                @"حذف در دیتابیس", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (ans != DialogResult.Yes)
                return;

            // Removes only the stored records for this movie, then reloads the grid.
            MovieFileDataStore.DeleteAllFilesByMovieId(_movieId);
            LoadDataGridView();
        }

        private async void DubbedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Attached in GetMovieDataAsync after the initial value is set, so it runs only for
            // later changes; the double-language handler below is attached the same way.
            await MovieDataStore.SetMovieDubbedAsync(_movieId, chk_dubbed.Checked);
        }

        private void DoubleLanguageCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            MovieDataStore.SetMovieDoubleLanguage(_movieId, chk_doubleLanguage.Checked);
        }


        private void OnlineRenameMenu_Click(object sender, EventArgs e)
        {
            // Opens the rename tool as a modal dialog; nothing on this form is refreshed
            // afterwards.
            using (var form = new FileRenameForm())
            {
                form.ShowDialog(this);
            }
        }

        private void DescriptionTextBox_TextChanged(object sender, EventArgs e)
        {
            //Hide the downloaded-title tick once the description is edited
            if (pic_doubletick.Visible)
                pic_doubletick.Visible = false;
        }

        private void AutoAddSeriesFilesMenu_Click(object sender, EventArgs e)
        {
            // Both checks repeat the conditions under which the menu item is enabled.
            if (!_movie.IsSeries)
            {
                SetStatus("این قابلیت تنها برای سریال ها قابل استفاده است.‏", true);
                return;
            }

            if (string.IsNullOrEmpty(_baseFolder))
            {
                SetStatus("برای استفاده از این قابلیت لطفاً مسیر اصلی فیلم را انتخاب کنید.‏", true);
                return;
            }

            using (var form = new AutoSeriesForm(_movieId, _movie.Name, _movie.ImdbId, _baseFolder, _directory))
            {
                // The dialog hides this form while it is open; afterwards the grid is reloaded and
                // scrolled to the end to show the added files.
                FormExtensions.ShowDialogAndHideOwner(form, this);
                LoadDataGridView();
                DataGridScrollToEnd();
            }
        }

        private void AllowDownloadEpisodeTitleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the toggle on fetches the title for the current episode at once; while it
            // stays on, episode changes fetch again.
            if (chk_allowDownloadEpisodeTitle.Checked)
            {
                GetEpisodeTitle();
            }
        }

        private void SetStatus(string text, bool isError = false, string tooltipText = null)
        {
            // The status label starts hidden and is shown on first use. Passing no tooltip clears
            // any earlier one, and errors are drawn in crimson.
            if (!lbl_status.Visible)
                lbl_status.Visible = true;

            lbl_status.Text = text;
            lbl_status.ToolTipText = tooltipText;
            lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
        }
    }
}
