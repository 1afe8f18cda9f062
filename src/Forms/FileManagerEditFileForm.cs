/*
 * Edits one stored movie-file record. LoadData reads the record by id from MovieFileDataStore and
 * fills the controls. The user can then change the path (by browsing or by dropping a file), the
 * description, season, episode and flags. Save validates the inputs, requires the file to lie
 * under the base folder and stores its path relative to that folder. Delete removes the record,
 * optionally after removing the file and its subtitles from disk. ModifyStatus tells the caller
 * which of these succeeded once the form has closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.MovieLibrary;
using MovieCollection.Providers;
using MovieCollection.TheMovieDatabase.Enums;
using MovieFileLibrary;
using MovieCollection.Models.Enums;

namespace MovieCollection.Forms;

public partial class FileManagerEditFileForm : BaseForm
{
    /// <summary>
    /// Key of the edited record; every data-store call in this form passes it.
    /// </summary>
    private readonly long _fileId;
    /// <summary>
    /// Filled by LoadData; Play and delete-from-disk rebuild the absolute path from its stored
    /// Path, so they depend on LoadData having succeeded.
    /// </summary>
    private Data.Models.MovieFile _movieFile;
    /// <summary>
    /// Series mode enables season and episode, shows the watched box, allows the F5 title lookup
    /// and copies season and episode from dropped files.
    /// </summary>
    private readonly bool _isSeries;
    /// <summary>
    /// Root folder for relative paths: Save rejects files outside it, and Path.Combine with it
    /// rebuilds absolute paths.
    /// </summary>
    private readonly string _baseFolder;
    private readonly string _movieImdbId;
    private readonly MovieDetector _detector;

    #region Constructor

    /// <summary>
    /// The title-download button is shown only for a series whose IMDb id passes IsImdbIdValid.
    /// </summary>
    public FileManagerEditFileForm(long fileId, bool isSeries, string baseFolder, string movieImdbId)
    {
        InitializeComponent();
        _fileId = fileId;
        _isSeries = isSeries;
        _baseFolder = baseFolder;
        _movieImdbId = movieImdbId;
        _detector = new MovieDetector();
        btn_downloadEpisodeTitle.Visible = isSeries && _movieImdbId.IsImdbIdValid();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Keeps its default unless a save or delete succeeds, so closing with Escape or after a failed
    /// save leaves it unchanged.
    /// </summary>
    public ModifyStatus ModifyStatus { get; private set; }

    #endregion

    #region Event Handlers

    private void Form_Load(object sender, EventArgs e)
    {
        panel_title.BackColor = AccentColor;
        LoadData();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        // Only the database record is removed here, and only after a Yes answer; the file on disk
        // is left in place.
        if (MessageBox.Show("آیا مایل به حذف این فایل از دیتابیس هستید؟", "حذف فایل از دیتابیس",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
        MovieFileDataStore.DeleteFile(_fileId);
        ModifyStatus = ModifyStatus.Delete;
        Close();
    }

    private void Form_DragDrop(object sender, DragEventArgs e)
    {
        // Only the first dropped file is used; any further files are ignored.
        var files = (string[])e.Data!.GetData(DataFormats.FileDrop)!;
        txt_filepath.Text = files[0];
        chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(files[0]);
        var movieFile = _detector.GetInfo(files[0]);
        if (_isSeries)
        {
            // Season and episode are copied only when both were detected, so a name with a season
            // but no episode leaves both spinners as they were.
            if (movieFile.Season != null)
            {
                if (movieFile.Episode != null)
                {
                    num_season.Value = movieFile.Season.Value;
                    num_episode.Value = movieFile.Episode.Value;
                }
            }
        }
    }

    private void Form_DragEnter(object sender, DragEventArgs e)
    {
        // Only file-drop data gets the Copy effect, so Form_DragDrop runs only when file paths are
        // present.
        e.Effect = e.Data!.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog dialog = null;
        try
        {
            // In series mode the title shows the current spinner values, for example "Season: 2
            // Episode: 5".
            dialog = new OpenFileDialog
            {
                Filter = Essentials.MovieFileExtensionsForFilter,
                Title = _isSeries
                    ? $"Season: {num_season.Value} Episode: {num_episode.Value}"
                    : "لطفاً یک فایل را انتخاب کنید.\u200F",
                InitialDirectory = _baseFolder
            };
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            var filePath = dialog.FileName;
            txt_filepath.Text = filePath;
            chk_subtitle.Checked = SubtitleProvider.IsFileHaveSubtitle(filePath);
        }
        finally
        {
            // Runs on the cancel path as well, because the early return still passes through
            // finally.
            dialog?.Dispose();
        }
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        // F5 triggers the episode lookup only in series mode; GetEpisodeTitle still checks the
        // IMDb id itself.
        if (e.KeyCode == Keys.Escape) Close();
        else if (e.KeyCode == Keys.F5 && _isSeries) GetEpisodeTitle();
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        // The checks run in order: input validation, then file existence (the user may save
        // anyway), then the base-folder rule.
        if (!AreInputsValid()) return;
        var filePath = txt_filepath.Text;
        if (!File.Exists(filePath) && MessageBox.Show(this,
                "فایل وارد شده وجود ندارد. در صورتی که از هارد اکسترنال استفاده می\u200Fکنید ممکن است هارد شما متصل نباشد.\u200F\n\nآیا ثبت تغییرات انجام "
                + "شود؟\u200F",
                "فایل وارد شده وجود ندارد.\u200F", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) != DialogResult.Yes)
            return;
        // A file outside the base folder cannot be stored relative to it, so the save is refused
        // and the base folder is shown.
        if (!FileManagerHelper.IsDirectoryInBaseFolder(filePath, _baseFolder))
        {
            var messageBuilder = new StringBuilder();
            messageBuilder.AppendLine("فایل مورد نظر در مسیر انتخاب شده زیر نیست.\u200F");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine(_baseFolder);
            messageBuilder.AppendLine();
            messageBuilder.AppendLine("برای ثبت این فایل، آن را به مسیر بالا انتقال دهید.\u200F");
            MessageBox.Show(messageBuilder.ToString(), "خطا در ثبت", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return;
        }

        // LoadData and Play reverse this with Path.Combine(_baseFolder, path).
        var relativePath = FileManagerHelper.GetRelativePath(filePath, _baseFolder);
        try
        {
            MovieFileDataStore.UpdateFile(_fileId, relativePath, txt_description.Text, chk_subtitle.Checked,
                chk_watched.Checked, _isSeries, num_season.Value, num_episode.Value);
        }
        catch (Exception ex)
        {
            // On failure the form stays open with ModifyStatus unchanged, so the user can retry.
            MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.\u200F", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            return;
        }

        ModifyStatus = ModifyStatus.Edit;
        Close();
    }

    private void PlayButton_Click(object sender, EventArgs e)
    {
        // Uses the stored path, not the text box, so an unsaved path edit is not what gets played.
        var path = Path.Combine(_baseFolder, _movieFile!.Path);
        if (!File.Exists(path))
        {
            var errMessageBuilder = new StringBuilder();
            errMessageBuilder.AppendLine("فایل انتخاب شده یافت نشد. لطفاً مسیر را بررسی کرده و مجدداً تلاش کنید.\u200F");
            errMessageBuilder.AppendLine();
            errMessageBuilder.AppendLine(path);
            errMessageBuilder.AppendLine();
            errMessageBuilder.AppendLine("در صورتی که از هارد اکسترنال استفاده می\u200Fکنید ممکن است هارد شما متصل نباشد.\u200F");
            MessageBox.Show(errMessageBuilder.ToString(), "خطا در اجرای فایل", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
            return;
        }

        try
        {
            var player = ProcessProvider.LaunchFile(path);
            // The watched flag is written to the database right away, independent of Save.
            if (Program.UserSettings.Current.Application.SetFileWatchedStateOnPlayback)
            {
                MovieFileDataStore.SetFileWatchedValue(_fileId, true);
                chk_watched.Checked = true;
            }

            if (Program.UserSettings.Current.Application.MinimizeOnPlayback)
            {
                WindowState = FormWindowState.Minimized;
                if (Program.UserSettings.Current.Application.RestoreOnPlayback && player != null)
                {
                    // Exited fires on a worker thread, so the UI context captured here posts the
                    // restore back to the form's thread; EnableRaisingEvents must be set for
                    // Exited to be raised at all.
                    var context = SynchronizationContext.Current;
                    player.EnableRaisingEvents = true;
                    player.Exited += (_, _) => context.Post(state =>
                    {
                        // The player may exit after this form has been closed and disposed.
                        if (IsDisposed)
                            return;
                        WindowState = FormWindowState.Normal;
                        Activate();
                    }, null);
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "خطا در اجرای فایل", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
        }
    }

    private void DeleteFromDiskMenu_Click(object sender, EventArgs e)
    {
        // Built from the stored path, like in PlayButton_Click.
        var path = Path.Combine(_baseFolder, _movieFile!.Path);

        // Two separate confirmations are required before anything is deleted from disk.
        if (MessageBox.Show($"آیا مطمئنید که میخواهید این فایل را حذف کنید؟ \nبا کلیک بر روی 'بله' فایل انتخاب شده در هارد شما به همراه زیرنویس آن حذف می شود.\u200F\n\n[این عمل غیر قابل بازگشت است]",
                "حذف فایل", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
        if (MessageBox.Show($"فایل فیلم از روی هارد شما به صورت کامل حذف خواهد شد. آیا مطمئنید؟\n\n{path}", "حذف فایل",
                MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) != DialogResult.Yes) return;
        try
        {
            // The video is deleted first. If it or a subtitle fails, the return below skips
            // DeleteFile, so the database record stays.
            File.Delete(path);
            foreach (var subtitle in SubtitleProvider.GetAvailableSubtitleFiles(path))
            {
                File.Delete(subtitle);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "حذف فایل انجام نشد.\u200F", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // The record is removed only after every disk deletion succeeded.
        MovieFileDataStore.DeleteFile(_fileId);
        ModifyStatus = ModifyStatus.Delete;
        Close();
    }

    private void DescriptionTextBox_TextChanged(object sender, EventArgs e)
    {
        // The tick marks a description filled by the online lookup, so any later edit hides it.
        if (pic_doubletick.Visible)
            pic_doubletick.Visible = false;
    }

    private void DownloadEpisodeTitleButton_Click(object sender, EventArgs e)
    {
        GetEpisodeTitle();
    }

    #endregion

    #region Methods

    private void LoadData()
    {
        try
        {
            _movieFile = MovieFileDataStore.GetFileById(_fileId);
            // A missing record is handled like a read error: the message is shown and the form
            // closes.
            if (_movieFile is null)
                throw new Exception("فایل مورد نظر یافت نشد.\u200F");
            txt_description.Text = _movieFile.Description ?? string.Empty;
            txt_filepath.Text = Path.Combine(_baseFolder, _movieFile.Path);
            // When a value is null, the spinner keeps its designer default of 1.
            if (_movieFile.Season.HasValue) num_season.Value = _movieFile.Season.Value;
            if (_movieFile.Episode.HasValue) num_episode.Value = _movieFile.Episode.Value;
            // For a movie, season and episode are shown but cannot be changed.
            num_season.Enabled = _isSeries;
            num_episode.Enabled = _isSeries;
            chk_watched.Visible = _isSeries;
            chk_watched.Checked = _movieFile.IsWatched;
            chk_subtitle.Checked = _movieFile.HasSubtitle;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "خطا در خواندن اطلاعات از دیتابیس", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            Close();
        }
    }

    private bool AreInputsValid()
    {
        var errorMessageBuilder = new StringBuilder();
        // MaxLength only limits typing, so a longer description set from code, such as a long
        // downloaded title, is caught here.
        if (txt_filepath.TextLength == 0) errorMessageBuilder.AppendLine("آدرس فایل نمی\u200Cتواند خالی باشد.\u200F");
        if (txt_description.TextLength > 100) errorMessageBuilder.AppendLine("توضیحات فایل نباید از 100 کاراکتر بیشتر باشد.\u200F");
        // A NumericUpDown's Text is empty when the user has cleared the box, even though Value
        // still holds a number.
        if (_isSeries && num_season.Text.Length == 0) errorMessageBuilder.AppendLine("شمارنده فصل نمی\u200Cتواند خالی باشد.\u200F");
        if (_isSeries && num_episode.Text.Length == 0) errorMessageBuilder.AppendLine("شمارنده قسمت نمی\u200Cتواند خالی باشد.\u200F");
        // Every problem is collected first so all of them appear in a single message.
        if (errorMessageBuilder.Length == 0)
            return true;
        MessageBox.Show("لطفاً موارد زیر را بررسی کرده و سپس مجدداً تلاش کنید:\u200F\n\n" + errorMessageBuilder.ToString(),
            "خطا در ثبت فایل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign);
        return false;
    }

    /// <summary>
    /// Async void, so all failures after the id check must be handled by the catch below. The
    /// awaits resume on the UI thread, so controls can be set directly.
    /// </summary>
    private async void GetEpisodeTitle()
    {
        if (!_movieImdbId.IsImdbIdValid())
        {
            SetStatus("دریافت عنوان اپیزود برای این سریال امکان پذیر نیست.", true);
            return;
        }

        try
        {
            pic_doubletick.Visible = false;
            var tmdb = Essentials.GetTheMovieDatabaseProvider(PosterSize.W92);
            var tmdbId = await tmdb.GetSourceIdByImdbIdAsync(_movieImdbId!);
            if (string.IsNullOrEmpty(tmdbId))
            {
                SetStatus("اطلاعات سریال مورد نظر یافت نشد.", true);
                return;
            }
            // Spinner decimals are converted to int for the provider, for example season 2.0
            // becomes 2.
            var episodeViewModel = await tmdb.GetEpisodeBySourceIdAsync(tmdbId, Convert.ToInt32(num_season.Value), Convert.ToInt32(num_episode.Value));
            // An empty title leaves the description unchanged and shows no status.
            if (!string.IsNullOrEmpty(episodeViewModel!.Title))
            {
                // The text is set before the tick is shown, because this assignment raises
                // DescriptionTextBox_TextChanged, which hides the tick.
                txt_description.Text = episodeViewModel.Title;
                pic_doubletick.Visible = true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "در هنگام دریافت عنوان اپیزود خطایی رخ داده است.\u200F", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }

    private void SetStatus(string text, bool isError = false)
    {
        lbl_status.Text = text;
        // Errors are shown in Crimson; other messages use the normal control text color.
        lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
    }
    
    #endregion
}
