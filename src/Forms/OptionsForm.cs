/*
 * Runs the options dialog, which edits the user settings in Program.UserSettings.Current, manages
 * the base movie folders stored in tbl_folders, and hosts the backup, log, auto-shutdown and
 * bulk-delete tools. Form_Load fills the controls from the settings first and only then attaches
 * ChangedEvent, so loading values never counts as an edit. Each later user edit sets _changed and
 * enables the save button. SaveSettings writes the controls back and persists them, either from
 * the save button or from the prompt shown on closing. The delete section keeps its checkboxes
 * consistent through a set of helpers that share the _isCheckingAll flag.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Constants;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.Properties;
using MovieCollection.Providers;

namespace MovieCollection.Forms;

public class OptionsForm : BaseForm
{
    /// <summary>
    /// True once any tracked setting control has been edited since the last save. It is set by
    /// ChangedEvent, cleared by SaveButton_Click and read by Form_FormClosing to decide whether to
    /// prompt.
    /// </summary>
    private bool _changed;
    /// <summary>
    /// Set only while SetAllDeleteCheckBoxes assigns every delete checkbox. The per-item
    /// CheckedChanged handlers return early while it is set, so the select-all box and the button
    /// state are not recomputed after every single assignment; they are recomputed once at the end
    /// instead.
    /// </summary>
    private bool _isCheckingAll;

    /// <summary>
    /// Designer-owned container. It holds toolTip1 and is disposed in Dispose; the control fields
    /// below are created and laid out in InitializeComponent.
    /// </summary>
    private IContainer components;
    private DataGridView dataGridView1;
    private Button btn_browse;
    private Label label2;
    private TextBox txt_desc;
    private ToolTip toolTip1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private CheckBox chk_AutoSaveWatchedStateInFile;
    private CheckBox chk_autoopenfilemanager;
    private GroupBox groupBox5;
    private RadioButton radioButton1Movie;
    private RadioButton radioButton2Movie;
    private CheckBox chk_MinimizeAfterOpenMovie;
    private GroupBox groupBox6;
    private RadioButton radioButton2Series;
    private RadioButton radioButton1Series;
    private RadioButton radioButton3Movie;
    private RadioButton radioButton3Series;
    private TabControl tabControl1;
    private TabPage tab_general;
    private TabPage tab_folders;
    private TabPage tab_backup;
    private GroupBox groupBox1;
    private TabPage tab_advanced;
    private Panel panel_title;
    private PictureBox pictureBox1;
    private Label lbl_title;
    private Label lbl_baseFolderHelp;
    private Button btn_save;
    private CheckBox chk_setQualityOnAdd;
    private GroupBox groupBox10;
    private Button btn_basefolderhelp;
    private GroupBox groupBox8;
    private GroupBox groupBox9;
    private CheckBox chk_AutoAddCollection;
    private GroupBox groupBox7;
    private Button btn_openLogDirectory;
    private Label lbl_logInfo;
    private GroupBox groupBox4;
    private Label label12;
    private NumericUpDown num_autoShutdown;
    private Button btn_runspconfig;
    private Label lbl_autoShutdownInfo;
    private GroupBox groupBoxBackup;
    private Button btn_backup;
    private Label lbl_backupInfo;
    private GroupBox groupBoxOpenDirectory;
    private Button btn_openDataDirectory;
    private Label label4;
    private GroupBox groupBoxBackupHelp;
    private Label lbl_backupHelp;
    private GroupBox groupBoxDeleteData;
    private Button btn_deleteData;
    private CheckBox chk_deleteActors;
    private CheckBox chk_deleteMovies;
    private CheckBox chk_deleteGenres;
    private CheckBox chk_deleteDownloads;
    private CheckBox chk_deleteFiles;
    private CheckBox chk_deleteDirectors;
    private CheckBox chk_deleteCollections;
    private CheckBox chk_deleteAll;
    private CheckBox chk_restoreAfterMoviePlayback;
    private FlowLayoutPanel flowLayoutPanel1;
    private CheckBox chk_useAlternativeEndpoint;
    private CheckBox chk_browseCopyFile;
    private Button btn_backupSchedule;
    private Button btn_sep;
    private Button btn_notifySchedule;
    private GroupBox groupBox11;
    private CheckBox chk_showSeriesInMovies;
    private ComboBox cmb_language;
    private Button btn_moviesSettings;
    private GroupBox groupBox12;
    private CheckBox chk_useSubtitleLanguageCode;
    private Button btn_updateRatings;
    private Button btn_sep2;
    /// <summary>
    /// Button column whose Index is matched in DataGridView_CellContentClick; clicks in any other
    /// column are ignored.
    /// </summary>
    private DataGridViewButtonColumn btn_select;
    private DataGridViewTextBoxColumn ColumnDescription;
    private DataGridViewTextBoxColumn ColumnCount;
    /// <summary>
    /// Path column; its cells are the only ones custom-painted in DataGridView_CellPainting.
    /// </summary>
    private DataGridViewTextBoxColumn ColumnPath;

    public OptionsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Only OptionsTab.Folders switches the page; any other value leaves the tab that is already
    /// selected, which is the first tab after construction.
    /// </summary>
    public void SetCurrentTab(OptionsTab tab)
    {
        if (tab == OptionsTab.Folders)
        {
            tabControl1.SelectedTab = tab_folders;
        }
    }

    /// <summary>
    /// The order matters. The grid and the settings are loaded before SetEvents, so the
    /// programmatic Checked and SelectedIndex assignments in LoadSettings do not fire ChangedEvent
    /// and enable saving. The restore checkbox is then enabled to match the loaded minimize state.
    /// PreviewAutoShutdownValue is async void, so it returns at its first await and the form
    /// finishes loading without waiting for the server.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        panel_title.BackColor = AccentColor;
        lbl_backupHelp.ForeColor = AccentColor;
        lbl_baseFolderHelp.ForeColor = AccentColor;
        dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;

        LoadFoldersDataGrid();
        LoadSettings();
        SetEvents();
        SetRestoreOnPlaybackEnabled();
        PreviewAutoShutdownValue();
    }

    /// <summary>
    /// Copies each setting into its control. The two switch statements map the folder-option enum
    /// to a radio button, and any value other than the two named cases selects the first button.
    /// SaveSettings maps the first button back to NameAndYear, so such a value becomes NameAndYear
    /// after the next save.
    /// </summary>
    private void LoadSettings()
    {
        var settings = Program.UserSettings.Current;
        chk_setQualityOnAdd.Checked = settings.Application.SetMovieQualityOnAdd;
        chk_MinimizeAfterOpenMovie.Checked =
            settings.Application.MinimizeOnPlayback;
        chk_restoreAfterMoviePlayback.Checked =
            settings.Application.RestoreOnPlayback;
        chk_AutoSaveWatchedStateInFile.Checked =
            settings.Application.SetFileWatchedStateOnPlayback;
        chk_useAlternativeEndpoint.Checked =
            settings.Application.UseAlternativeEndpoint;
        chk_AutoAddCollection.Checked =
            settings.Search.AllowAutoAddCollection;
        chk_autoopenfilemanager.Checked =
            settings.Search.OpenFileManagerAfterSearch;
        chk_browseCopyFile.Checked =
            settings.Application.BrowseOnAddToCopyFile;
        chk_useSubtitleLanguageCode.Checked =
            settings.Subtitle.UseLanguageCode;
        chk_showSeriesInMovies.Checked =
            settings.Application.ShowSeriesInMovies;
        // The combo index is cast straight from the enum, so the order of cmb_language.Items must
        // match the numeric order of SourceLanguage.
        cmb_language.SelectedIndex = (int)settings.Application.SourceLanguage;
        switch (settings.Application.CreateMovieFolderOption)
        {
            case CreateFolderOption.YearFolderWithNameAndYear:
                radioButton2Movie.Checked = true;
                break;
            case CreateFolderOption.NameOnly:
                radioButton3Movie.Checked = true;
                break;
            default:
                radioButton1Movie.Checked = true;
                break;
        }

        switch (settings.Application.CreateSeriesFolderOption)
        {
            case CreateFolderOption.YearFolderWithNameAndYear:
                radioButton2Series.Checked = true;
                break;
            case CreateFolderOption.NameOnly:
                radioButton3Series.Checked = true;
                break;
            default:
                radioButton1Series.Checked = true;
                break;
        }
    }

    /// <summary>
    /// Every setting control routes to the same ChangedEvent handler. The combo uses
    /// SelectionChangeCommitted, which WinForms raises only for a user selection, so setting
    /// SelectedIndex in code does not mark the form changed.
    /// </summary>
    private void SetEvents()
    {
        chk_setQualityOnAdd.CheckedChanged += ChangedEvent;
        chk_AutoAddCollection.CheckedChanged += ChangedEvent;
        chk_autoopenfilemanager.CheckedChanged += ChangedEvent;
        chk_MinimizeAfterOpenMovie.CheckedChanged += ChangedEvent;
        chk_useAlternativeEndpoint.CheckedChanged += ChangedEvent;
        chk_restoreAfterMoviePlayback.CheckedChanged += ChangedEvent;
        chk_AutoSaveWatchedStateInFile.CheckedChanged += ChangedEvent;
        chk_browseCopyFile.CheckedChanged += ChangedEvent;
        chk_showSeriesInMovies.CheckedChanged += ChangedEvent;
        chk_useSubtitleLanguageCode.CheckedChanged += ChangedEvent;
        cmb_language.SelectionChangeCommitted += ChangedEvent;
        radioButton1Movie.CheckedChanged += ChangedEvent;
        radioButton2Movie.CheckedChanged += ChangedEvent;
        radioButton3Movie.CheckedChanged += ChangedEvent;
        radioButton1Series.CheckedChanged += ChangedEvent;
        radioButton2Series.CheckedChanged += ChangedEvent;
        radioButton3Series.CheckedChanged += ChangedEvent;
    }

    /// <summary>
    /// The inverse of LoadSettings. It writes every control back into the shared settings object,
    /// then calls Save once to persist all of them together.
    /// </summary>
    private void SaveSettings()
    {
        var settings = Program.UserSettings.Current;
        settings.Application.SetMovieQualityOnAdd = chk_setQualityOnAdd.Checked;
        settings.Application.MinimizeOnPlayback = chk_MinimizeAfterOpenMovie.Checked;
        settings.Application.RestoreOnPlayback = chk_restoreAfterMoviePlayback.Checked;
        settings.Application.SetFileWatchedStateOnPlayback =
            chk_AutoSaveWatchedStateInFile.Checked;
        settings.Application.UseAlternativeEndpoint =
            chk_useAlternativeEndpoint.Checked;
        settings.Search.AllowAutoAddCollection = chk_AutoAddCollection.Checked;
        settings.Search.OpenFileManagerAfterSearch =
            chk_autoopenfilemanager.Checked;
        settings.Application.BrowseOnAddToCopyFile =
            chk_browseCopyFile.Checked;
        settings.Subtitle.UseLanguageCode =
            chk_useSubtitleLanguageCode.Checked;
        settings.Application.ShowSeriesInMovies = chk_showSeriesInMovies.Checked;
        // The inverse of the index cast in LoadSettings, so it depends on the same item order.
        settings.Application.SourceLanguage = (SourceLanguage)cmb_language.SelectedIndex;
        if (radioButton1Movie.Checked)
            settings.Application.CreateMovieFolderOption =
                CreateFolderOption.NameAndYear;
        else if (radioButton2Movie.Checked)
            settings.Application.CreateMovieFolderOption =
                CreateFolderOption.YearFolderWithNameAndYear;
        else if (radioButton3Movie.Checked)
            settings.Application.CreateMovieFolderOption =
                CreateFolderOption.NameOnly;

        if (radioButton1Series.Checked)
            settings.Application.CreateSeriesFolderOption =
                CreateFolderOption.NameAndYear;
        else if (radioButton2Series.Checked)
            settings.Application.CreateSeriesFolderOption =
                CreateFolderOption.YearFolderWithNameAndYear;
        else if (radioButton3Series.Checked)
            settings.Application.CreateSeriesFolderOption =
                CreateFolderOption.NameOnly;

        Program.UserSettings.Save();
    }

    /// <summary>
    /// Reloads the folder grid from the database on every call: at load, after a folder is added
    /// and after the edit dialog closes. The correlated subquery counts the movies in tbl_movies
    /// that reference each folder, so a folder with no movies shows a count of 0. If anything
    /// throws, the message is shown and the whole form closes.
    /// </summary>
    private void LoadFoldersDataGrid()
    {
        try
        {
            using var cnn = new SqlConnection(Program.ConnectionString);
            var source = cnn.Query<MovieFolderViewModel>("""
                                                         SELECT
                                                             f_id Id, 
                                                             f_desc Description, 
                                                             f_path Path,
                                                             (SELECT Count(m_id) FROM tbl_movies WHERE tbl_movies.f_id = tbl_folders.f_id) Count
                                                         FROM tbl_folders
                                                         """);
            // With auto-generation off, only the designer columns appear, bound through their
            // DataPropertyName values Description, Count and Path. The Id property is kept on the
            // row object for the edit dialog.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = source.AsList();
            // Clears the row that the grid selects by default after binding, so no folder looks
            // chosen.
            dataGridView1.ClearSelection();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
            Close();
        }
    }

    /// <summary>
    /// Adds a base folder chosen in a folder dialog. If the dialog is cancelled, nothing is stored,
    /// and the finally block still disposes the dialog. On success the description box is cleared
    /// and the grid is reloaded; any exception from the data store is shown as a message and leaves
    /// the grid unchanged.
    /// </summary>
    private void BrowseButton_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog browserDialog = null;

        try
        {
            browserDialog = new FolderBrowserDialog
            {
                ShowNewFolderButton = true,
                Description = "لطفاً یک مسیر را جهت ثبت در نرم افزار انتخاب کنید.‏"
            };
            if (browserDialog.ShowDialog(this) != DialogResult.OK)
                return;

            // The trailing separator is added before the path is stored. The default description
            // is the last folder name from DirectoryInfo.Name, for example D:\Films\ gives Films,
            // and it is used only when the description box is empty.
            var path = PathProvider.EnsurePathEndsWithSeparator(browserDialog.SelectedPath);
            MovieFolderDataStore.AddNewBaseFolder(
                string.IsNullOrEmpty(txt_desc.Text)
                    ? new DirectoryInfo(path).Name
                    : txt_desc.Text, path);
            txt_desc.Clear();
            LoadFoldersDataGrid();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "خطا در ثبت مسیر جدید", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            browserDialog?.Dispose();
        }
    }

    /// <summary>
    /// A row index of -1 means the header row was clicked. The edit dialog receives the bound row's
    /// Id, Description and Path, and the grid is reloaded after the dialog closes whatever its
    /// result, so edits or removals made there show up.
    /// </summary>
    private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
        {
            return;
        }

        var model = dataGridView1.Rows[e.RowIndex].DataBoundItem as MovieFolderViewModel;
        if (e.ColumnIndex == btn_select.Index)
        {
            using (var form = new OptionsEditFolderForm(model.Id, model.Description, model.Path))
            {
                form.ShowDialog(this);
            }

            LoadFoldersDataGrid();
        }
    }

    /// <summary>
    /// Enables the energy-saving group only when the server returns a value. A null result, a query
    /// error, or a value that falls outside the NumericUpDown range of 5 to 65535 (assigning it
    /// throws) all leave the group disabled; errors are also shown in a message box.
    /// </summary>
    private async void PreviewAutoShutdownValue()
    {
        try
        {
            var value = await DbOperations.GetServerAutoShutdownAsync();
            if (value.HasValue)
            {
                num_autoShutdown.Value = value.Value;
                groupBox4.Enabled = true;
            }
            else
            {
                groupBox4.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            groupBox4.Enabled = false;
            MessageBox.Show(ex.Message, "خطا در دریافت اطلاعات ذخیره انرژی", MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Sends the current NumericUpDown value to the server. The finally block re-reads the setting
    /// so the control shows what the server actually holds, whether or not the update succeeded.
    /// </summary>
    private async void SetAutoShutdownValueButton_Click(object sender, EventArgs e)
    {
        try
        {
            await DbOperations.SetServerAutoShutdownAsync(num_autoShutdown.Value);
            MessageBox.Show("تنظیم مقدار با موفقیت انجام شد.‏", "ذخیره انرژی", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }
        finally
        {
            PreviewAutoShutdownValue();
        }
    }

    /// <summary>
    /// Opens the data folder and then exits the whole application, not just this dialog.
    /// </summary>
    private void OpenDataDirectoryButton_Click(object sender, EventArgs e)
    {
        ProcessProvider.LaunchDirectory(Program.MainDataPath);
        Application.Exit();
    }

    /// <summary>
    /// The folder is derived from the log file path. If that folder does not exist yet, the user is
    /// told that no logs exist and the application keeps running; otherwise it opens the folder and
    /// exits the application.
    /// </summary>
    private void OpenLogDirectoryButton_Click(object sender, EventArgs e)
    {
        var logDirectory = Path.GetDirectoryName(Program.LogFileName);
        if (!Directory.Exists(logDirectory))
        {
            MessageBox.Show("تاکنون هیچ گزارشی ایجاد نشده است.‏", "گزارشی موجود نیست", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return;
        }

        ProcessProvider.LaunchDirectory(logDirectory);
        Application.Exit();
    }

    /// <summary>
    /// Clearing _changed keeps Form_FormClosing from prompting again. The button stays disabled
    /// until the next ChangedEvent.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        SaveSettings();
        _changed = false;
        btn_save.Enabled = false;
    }

    /// <summary>
    /// Prompts only when there are unsaved edits. Yes saves through SaveButton_Click and No closes
    /// without saving. The close is never cancelled, because e.Cancel is not set.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!_changed)
            return;

        if (MessageBox.Show("آیا مایل به ذخیره تنظیمات هستید؟", "ذخیره تنظیمات",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) == DialogResult.Yes)
            SaveButton_Click(sender, e);
    }

    /// <summary>
    /// Besides marking the form dirty, it re-evaluates the restore checkbox, since the minimize
    /// checkbox is one of the controls that raises this event.
    /// </summary>
    private void ChangedEvent(object sender, EventArgs e)
    {
        _changed = true;
        btn_save.Enabled = true;
        SetRestoreOnPlaybackEnabled();
    }

    /// <summary>
    /// Restoring after playback is only editable while minimizing on playback is checked. Its own
    /// checked value is kept when it is disabled.
    /// </summary>
    private void SetRestoreOnPlaybackEnabled()
    {
        chk_restoreAfterMoviePlayback.Enabled = chk_MinimizeAfterOpenMovie.Checked;
    }

    /// <summary>
    /// Starts a new instance of this executable with the backup argument and then exits the current
    /// instance.
    /// </summary>
    private void BackupButton_Click(object sender, EventArgs e)
    {
        Process.Start(Application.ExecutablePath, Arguments.Backup);
        Application.Exit();
    }
    
    private void BackupScheduleButton_Click(object sender, EventArgs e)
    {
        using var scheduleForm = new BackupScheduleForm();
        scheduleForm.ShowDialog(this);
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a child
    /// control has focus. It goes through the normal Close path, including the unsaved-changes
    /// prompt.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            Close();
    }

    private void BaseFolderHelpButton_Click(object sender, EventArgs e)
    {
        ProcessProvider.LaunchUrl(Articles.GetArticleUrl("how-to-add-movie-folders"));
    }

    private void NotifyScheduleButton_Click(object sender, EventArgs e)
    {
        using var form = new ScheduleForm();
        form.ShowDialog(this);
    }

    private void MovieListSettingsButton_Click(object sender, EventArgs e)
    {
        using var form = new MoviesListOptionsForm();
        form.ShowDialog(this);
    }

    private void UpdateRatingsButton_Click(object sender, EventArgs e)
    {
        using var form = new UpdateRatingsForm();
        form.ShowDialog(this);
    }

    /// <summary>
    /// Only body cells of the path column are handed to PaintRtl, together with the row's selected
    /// state; header cells (row index -1) and other columns paint normally.
    /// </summary>
    private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.ColumnIndex == ColumnPath.Index && e.RowIndex >= 0)
            e.PaintRtl(dataGridView1.Rows[e.RowIndex].Selected);
    }

    /// <summary>
    /// Runs only after a Yes to the confirmation. Each checked category is deleted in turn,
    /// awaiting each call. Both the movie and collection branches first call
    /// DeleteAllMovieCollectionsAsync, so with both checked that call runs twice. Afterwards every
    /// box is cleared and a success message is shown.
    /// </summary>
    private async void DeleteDataButton_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("آیا مایل به حذف موارد انتخاب شده هستید؟\n\nلطفاً قبل از ادامه از اطلاعات نرم افزار پشتیبان تهیه کنید.\u200F\nاین عمل غیر قابل بازگشت است.\u200F", "تایید حذف",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            return;
        if (chk_deleteMovies.Checked)
        {
            await MovieDataStore.DeleteAllMovieCollectionsAsync();
            await MovieDataStore.DeleteAllMoviesAsync();
        }

        if (chk_deleteCollections.Checked)
        {
            await MovieDataStore.DeleteAllMovieCollectionsAsync();
            await CollectionDataStore.DeleteAllCollectionsAsync();
        }

        if (chk_deleteActors.Checked)
        {
            await ActorDataStore.DeleteAllActorsAsync();
        }

        if (chk_deleteDirectors.Checked)
        {
            await DirectorDataStore.DeleteAllDirectorsAsync();
        }

        if (chk_deleteGenres.Checked)
        {
            await GenreDataStore.DeleteAllGenresAsync();
        }

        if (chk_deleteFiles.Checked)
        {
            await MovieFileDataStore.DeleteAllFilesAsync();
        }
        
        if (chk_deleteDownloads.Checked)
        {
            await DownloadDataStore.DeleteAllDownloadsAsync();
        }

        // SetAllDeleteCheckBoxes never sets chk_deleteAll, so the select-all box is cleared here
        // separately.
        chk_deleteAll.Checked = false;
        SetAllDeleteCheckBoxes(false);
        MessageBox.Show("حذف اطلاعات با موفقیت انجام شد.‏", "حذف اطلاعات", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            
    }

    /// <summary>
    /// Sets the seven category boxes with _isCheckingAll raised, so their own handlers do nothing
    /// during the assignments. It then applies the files rule and the button state once. Because
    /// _isCheckingAll is still set, CheckDeleteFilesEnabled skips restoring the remembered files
    /// value when movies are unchecked.
    /// </summary>
    private void SetAllDeleteCheckBoxes(bool value)
    {
        _isCheckingAll = true;
        chk_deleteActors.Checked = value;
        chk_deleteDirectors.Checked = value;
        chk_deleteGenres.Checked = value;
        chk_deleteCollections.Checked = value;
        chk_deleteMovies.Checked = value;
        chk_deleteFiles.Checked = value;
        chk_deleteDownloads.Checked = value;
        CheckDeleteFilesEnabled();
        SetDeleteDataButtonValue();
        _isCheckingAll = false;
    }

    /// <summary>
    /// Wired to Click rather than CheckedChanged. Assigning chk_deleteAll.Checked in code, as
    /// SetDeleteAllCheckBoxChecked and DeleteDataButton_Click do, does not raise Click, so it does
    /// not re-apply the value to all the category boxes.
    /// </summary>
    private void DeleteAllCheckBox_Click(object sender, EventArgs e)
    {
        SetAllDeleteCheckBoxes(chk_deleteAll.Checked);
    }

    /// <summary>
    /// Differs from DeleteItem_CheckedChanged only in also applying the rule that deleting movies
    /// forces deleting files.
    /// </summary>
    private void DeleteMoviesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (_isCheckingAll) return;
        CheckDeleteFilesEnabled();
        SetDeleteDataButtonValue();
        SetDeleteAllCheckBoxChecked();
    }

    private void DeleteItem_CheckedChanged(object sender, EventArgs e)
    {
        if (_isCheckingAll) return;
        SetDeleteDataButtonValue();
        SetDeleteAllCheckBoxChecked();
    }

    /// <summary>
    /// While movies are checked, files are forced on and locked, and the previous files value is
    /// kept in Tag. For example, with files unchecked, checking movies stores false in Tag and
    /// checks and disables files. Unchecking movies then restores false, clears Tag and re-enables
    /// the box. Checking files here raises DeleteItem_CheckedChanged, which updates the button and
    /// the select-all box.
    /// </summary>
    private void CheckDeleteFilesEnabled()
    {
        if (chk_deleteMovies.Checked)
        {
            chk_deleteFiles.Tag = chk_deleteFiles.Checked;
            chk_deleteFiles.Checked = true;
        }
        else
        {
            if (chk_deleteFiles.Tag != null && !_isCheckingAll)
            {
                chk_deleteFiles.Checked = (bool) chk_deleteFiles.Tag;
                chk_deleteFiles.Tag = null;
            }
        }

        chk_deleteFiles.Enabled = !chk_deleteMovies.Checked;
    }

    /// <summary>
    /// The delete button is enabled when at least one of the seven categories is checked.
    /// </summary>
    private void SetDeleteDataButtonValue()
    {
        btn_deleteData.Enabled = chk_deleteActors.Checked ||
                                       chk_deleteDirectors.Checked ||
                                       chk_deleteGenres.Checked ||
                                       chk_deleteCollections.Checked ||
                                       chk_deleteFiles.Checked ||
                                       chk_deleteMovies.Checked|| chk_deleteDownloads.Checked;
    }

    /// <summary>
    /// The select-all box shows as checked only when all seven categories are checked.
    /// </summary>
    private void SetDeleteAllCheckBoxChecked()
    {
        chk_deleteAll.Checked = chk_deleteActors.Checked &&
                                      chk_deleteDirectors.Checked &&
                                      chk_deleteGenres.Checked &&
                                      chk_deleteCollections.Checked &&
                                      chk_deleteFiles.Checked &&
                                      chk_deleteMovies.Checked && chk_deleteDownloads.Checked;
    }

    /// <summary>
    /// Disposes the designer container, which owns the tooltip, before the base form disposes its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The state the handlers above rely on starts here: btn_save, btn_deleteData
    /// and the energy-saving group start disabled, num_autoShutdown allows 5 to 65535 minutes,
    /// chk_deleteAll is wired to Click and the other delete boxes to CheckedChanged, and KeyPreview
    /// is on for Form_KeyDown.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var columnHeadersStyle = new DataGridViewCellStyle();
        var rowHeadersStyle = new DataGridViewCellStyle();
        var descriptionCellStyle = new DataGridViewCellStyle();
        var countCellStyle = new DataGridViewCellStyle();
        var pathCellStyle = new DataGridViewCellStyle();
        label2 = new Label();
        txt_desc = new TextBox();
        dataGridView1 = new DataGridView();
        btn_select = new DataGridViewButtonColumn();
        ColumnDescription = new DataGridViewTextBoxColumn();
        ColumnCount = new DataGridViewTextBoxColumn();
        ColumnPath = new DataGridViewTextBoxColumn();
        toolTip1 = new ToolTip(components);
        btn_basefolderhelp = new Button();
        btn_browse = new Button();
        btn_save = new Button();
        chk_useAlternativeEndpoint = new CheckBox();
        btn_notifySchedule = new Button();
        btn_moviesSettings = new Button();
        btn_updateRatings = new Button();
        groupBox2 = new GroupBox();
        groupBox3 = new GroupBox();
        chk_AutoAddCollection = new CheckBox();
        chk_browseCopyFile = new CheckBox();
        chk_restoreAfterMoviePlayback = new CheckBox();
        chk_AutoSaveWatchedStateInFile = new CheckBox();
        chk_MinimizeAfterOpenMovie = new CheckBox();
        chk_autoopenfilemanager = new CheckBox();
        groupBox5 = new GroupBox();
        radioButton3Movie = new RadioButton();
        radioButton2Movie = new RadioButton();
        radioButton1Movie = new RadioButton();
        groupBox6 = new GroupBox();
        radioButton3Series = new RadioButton();
        radioButton2Series = new RadioButton();
        radioButton1Series = new RadioButton();
        tabControl1 = new TabControl();
        tab_general = new TabPage();
        groupBox12 = new GroupBox();
        chk_useSubtitleLanguageCode = new CheckBox();
        groupBox11 = new GroupBox();
        groupBox9 = new GroupBox();
        chk_showSeriesInMovies = new CheckBox();
        groupBox8 = new GroupBox();
        cmb_language = new ComboBox();
        groupBox10 = new GroupBox();
        chk_setQualityOnAdd = new CheckBox();
        tab_folders = new TabPage();
        groupBox1 = new GroupBox();
        lbl_baseFolderHelp = new Label();
        tab_backup = new TabPage();
        groupBoxBackupHelp = new GroupBox();
        lbl_backupHelp = new Label();
        groupBoxOpenDirectory = new GroupBox();
        btn_backupSchedule = new Button();
        label4 = new Label();
        groupBoxBackup = new GroupBox();
        btn_backup = new Button();
        btn_openDataDirectory = new Button();
        lbl_backupInfo = new Label();
        tab_advanced = new TabPage();
        groupBoxDeleteData = new GroupBox();
        chk_deleteAll = new CheckBox();
        chk_deleteMovies = new CheckBox();
        chk_deleteGenres = new CheckBox();
        chk_deleteDownloads = new CheckBox();
        chk_deleteFiles = new CheckBox();
        chk_deleteDirectors = new CheckBox();
        chk_deleteCollections = new CheckBox();
        chk_deleteActors = new CheckBox();
        btn_deleteData = new Button();
        groupBox7 = new GroupBox();
        btn_openLogDirectory = new Button();
        lbl_logInfo = new Label();
        groupBox4 = new GroupBox();
        lbl_autoShutdownInfo = new Label();
        label12 = new Label();
        num_autoShutdown = new NumericUpDown();
        btn_runspconfig = new Button();
        panel_title = new Panel();
        pictureBox1 = new PictureBox();
        lbl_title = new Label();
        flowLayoutPanel1 = new FlowLayoutPanel();
        btn_sep = new Button();
        btn_sep2 = new Button();
        ((ISupportInitialize)dataGridView1).BeginInit();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        groupBox5.SuspendLayout();
        groupBox6.SuspendLayout();
        tabControl1.SuspendLayout();
        tab_general.SuspendLayout();
        groupBox12.SuspendLayout();
        groupBox11.SuspendLayout();
        groupBox9.SuspendLayout();
        groupBox8.SuspendLayout();
        groupBox10.SuspendLayout();
        tab_folders.SuspendLayout();
        groupBox1.SuspendLayout();
        tab_backup.SuspendLayout();
        groupBoxBackupHelp.SuspendLayout();
        groupBoxOpenDirectory.SuspendLayout();
        groupBoxBackup.SuspendLayout();
        tab_advanced.SuspendLayout();
        groupBoxDeleteData.SuspendLayout();
        groupBox7.SuspendLayout();
        groupBox4.SuspendLayout();
        ((ISupportInitialize)num_autoShutdown).BeginInit();
        panel_title.SuspendLayout();
        ((ISupportInitialize)pictureBox1).BeginInit();
        flowLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new Point(433, 57);
        label2.Name = "label2";
        label2.Size = new Size(66, 19);
        label2.TabIndex = 0;
        label2.Text = "عنوان مسیر:";
        // 
        // txt_desc
        // 
        txt_desc.Font = new Font("Samim", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        txt_desc.Location = new Point(218, 54);
        txt_desc.MaxLength = 100;
        txt_desc.Name = "txt_desc";
        txt_desc.Size = new Size(209, 26);
        txt_desc.TabIndex = 1;
        txt_desc.TextAlign = HorizontalAlignment.Center;
        // 
        // dataGridView1
        // 
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridView1.AllowUserToResizeRows = false;
        dataGridView1.BackgroundColor = SystemColors.Control;
        columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        columnHeadersStyle.BackColor = SystemColors.Control;
        columnHeadersStyle.Font = new Font("Samim", 9F);
        columnHeadersStyle.ForeColor = SystemColors.WindowText;
        columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
        columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
        columnHeadersStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.Columns.AddRange(new DataGridViewColumn[] { btn_select, ColumnDescription, ColumnCount, ColumnPath });
        dataGridView1.Dock = DockStyle.Fill;
        dataGridView1.Location = new Point(3, 22);
        dataGridView1.MultiSelect = false;
        dataGridView1.Name = "dataGridView1";
        dataGridView1.ReadOnly = true;
        dataGridView1.RightToLeft = RightToLeft.Yes;
        rowHeadersStyle.BackColor = SystemColors.Control;
        rowHeadersStyle.Font = new Font("Samim", 9F);
        rowHeadersStyle.ForeColor = SystemColors.WindowText;
        rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
        rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeadersStyle.WrapMode = DataGridViewTriState.True;
        dataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
        dataGridView1.RowHeadersVisible = false;
        dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("Samim", 9F);
        dataGridView1.RowTemplate.Height = 25;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new Size(551, 236);
        dataGridView1.TabIndex = 1;
        dataGridView1.CellContentClick += DataGridView_CellContentClick;
        dataGridView1.CellPainting += DataGridView_CellPainting;
        // 
        // btn_select
        // 
        btn_select.HeaderText = "";
        btn_select.Name = "btn_select";
        btn_select.ReadOnly = true;
        btn_select.Text = "انتخاب";
        btn_select.UseColumnTextForButtonValue = true;
        btn_select.Width = 60;
        // 
        // ColumnDescription
        // 
        ColumnDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        ColumnDescription.DataPropertyName = "Description";
        descriptionCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        descriptionCellStyle.Font = new Font("Microsoft Sans Serif", 9F);
        ColumnDescription.DefaultCellStyle = descriptionCellStyle;
        ColumnDescription.HeaderText = "نام";
        ColumnDescription.Name = "ColumnDescription";
        ColumnDescription.ReadOnly = true;
        // 
        // ColumnCount
        // 
        ColumnCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        ColumnCount.DataPropertyName = "Count";
        countCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        ColumnCount.DefaultCellStyle = countCellStyle;
        ColumnCount.HeaderText = "تعداد فیلم";
        ColumnCount.Name = "ColumnCount";
        ColumnCount.ReadOnly = true;
        ColumnCount.Width = 83;
        // 
        // ColumnPath
        // 
        ColumnPath.DataPropertyName = "Path";
        pathCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        pathCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        ColumnPath.DefaultCellStyle = pathCellStyle;
        ColumnPath.HeaderText = "مسیر";
        ColumnPath.Name = "ColumnPath";
        ColumnPath.ReadOnly = true;
        ColumnPath.Width = 250;
        // 
        // btn_basefolderhelp
        // 
        btn_basefolderhelp.BackColor = Color.Transparent;
        btn_basefolderhelp.Cursor = Cursors.Hand;
        btn_basefolderhelp.FlatAppearance.BorderSize = 0;
        btn_basefolderhelp.FlatStyle = FlatStyle.Flat;
        btn_basefolderhelp.Image = Resources.Help_18;
        btn_basefolderhelp.Location = new Point(0, 10);
        btn_basefolderhelp.Name = "btn_basefolderhelp";
        btn_basefolderhelp.Size = new Size(25, 25);
        btn_basefolderhelp.TabIndex = 2;
        toolTip1.SetToolTip(btn_basefolderhelp, "راهنما");
        btn_basefolderhelp.UseVisualStyleBackColor = false;
        btn_basefolderhelp.Click += BaseFolderHelpButton_Click;
        // 
        // btn_browse
        // 
        btn_browse.Font = new Font("Samim", 9F);
        btn_browse.Image = Resources.Add_Folder_18;
        btn_browse.ImageAlign = ContentAlignment.MiddleLeft;
        btn_browse.Location = new Point(56, 53);
        btn_browse.Name = "btn_browse";
        btn_browse.Padding = new Padding(0, 0, 5, 0);
        btn_browse.Size = new Size(156, 28);
        btn_browse.TabIndex = 4;
        btn_browse.Text = "انتخاب و ثبت مسیر";
        toolTip1.SetToolTip(btn_browse, "انتخاب مسیر و ثبت");
        btn_browse.UseVisualStyleBackColor = true;
        btn_browse.Click += BrowseButton_Click;
        // 
        // btn_save
        // 
        btn_save.Cursor = Cursors.Hand;
        btn_save.Enabled = false;
        btn_save.FlatAppearance.BorderSize = 0;
        btn_save.FlatStyle = FlatStyle.Flat;
        btn_save.Font = new Font("Samim", 9F);
        btn_save.ForeColor = Color.White;
        btn_save.Image = Resources.Save_241;
        btn_save.Location = new Point(3, 3);
        btn_save.Name = "btn_save";
        btn_save.RightToLeft = RightToLeft.Yes;
        btn_save.Size = new Size(35, 35);
        btn_save.TabIndex = 73;
        toolTip1.SetToolTip(btn_save, "ذخیره تغییرات");
        btn_save.UseVisualStyleBackColor = true;
        btn_save.Click += SaveButton_Click;
        // 
        // chk_useAlternativeEndpoint
        // 
        chk_useAlternativeEndpoint.AutoSize = true;
        chk_useAlternativeEndpoint.Location = new Point(61, 27);
        chk_useAlternativeEndpoint.Name = "chk_useAlternativeEndpoint";
        chk_useAlternativeEndpoint.Size = new Size(248, 23);
        chk_useAlternativeEndpoint.TabIndex = 154;
        chk_useAlternativeEndpoint.Text = "استفاده از سرور جایگزین برای دریافت اطلاعات";
        toolTip1.SetToolTip(chk_useAlternativeEndpoint, "با خاموش کردن این گزینه اطلاعات فیلم ها به صورت مستقیم دریافت خواهد شد.\u200F");
        chk_useAlternativeEndpoint.UseVisualStyleBackColor = true;
        // 
        // btn_notifySchedule
        // 
        btn_notifySchedule.Cursor = Cursors.Hand;
        btn_notifySchedule.FlatAppearance.BorderSize = 0;
        btn_notifySchedule.FlatStyle = FlatStyle.Flat;
        btn_notifySchedule.Font = new Font("Samim", 9F);
        btn_notifySchedule.ForeColor = Color.White;
        btn_notifySchedule.Image = Resources.icons8_notification_24_white;
        btn_notifySchedule.Location = new Point(58, 3);
        btn_notifySchedule.Name = "btn_notifySchedule";
        btn_notifySchedule.RightToLeft = RightToLeft.Yes;
        btn_notifySchedule.Size = new Size(35, 35);
        btn_notifySchedule.TabIndex = 84;
        toolTip1.SetToolTip(btn_notifySchedule, "تنظیمات اعلان سریال ها");
        btn_notifySchedule.UseVisualStyleBackColor = true;
        btn_notifySchedule.Click += NotifyScheduleButton_Click;
        // 
        // btn_moviesSettings
        // 
        btn_moviesSettings.Cursor = Cursors.Hand;
        btn_moviesSettings.FlatAppearance.BorderSize = 0;
        btn_moviesSettings.FlatStyle = FlatStyle.Flat;
        btn_moviesSettings.Font = new Font("Samim", 9F);
        btn_moviesSettings.ForeColor = Color.White;
        btn_moviesSettings.Image = Resources.Clapperboard_24;
        btn_moviesSettings.Location = new Point(99, 3);
        btn_moviesSettings.Name = "btn_moviesSettings";
        btn_moviesSettings.RightToLeft = RightToLeft.Yes;
        btn_moviesSettings.Size = new Size(35, 35);
        btn_moviesSettings.TabIndex = 86;
        toolTip1.SetToolTip(btn_moviesSettings, "تنظیمات لیست فیلم ها");
        btn_moviesSettings.UseVisualStyleBackColor = true;
        btn_moviesSettings.Click += MovieListSettingsButton_Click;
        // 
        // btn_updateRatings
        // 
        btn_updateRatings.Cursor = Cursors.Hand;
        btn_updateRatings.FlatAppearance.BorderSize = 0;
        btn_updateRatings.FlatStyle = FlatStyle.Flat;
        btn_updateRatings.Font = new Font("Samim", 9F);
        btn_updateRatings.ForeColor = Color.White;
        btn_updateRatings.Image = Resources.icons8_cloud_refresh_24_white;
        btn_updateRatings.Location = new Point(154, 3);
        btn_updateRatings.Name = "btn_updateRatings";
        btn_updateRatings.RightToLeft = RightToLeft.Yes;
        btn_updateRatings.Size = new Size(35, 35);
        btn_updateRatings.TabIndex = 87;
        toolTip1.SetToolTip(btn_updateRatings, "بروزرسانی رتبه فیلم ها");
        btn_updateRatings.UseVisualStyleBackColor = true;
        btn_updateRatings.Click += UpdateRatingsButton_Click;
        // 
        // groupBox2
        // 
        groupBox2.Controls.Add(dataGridView1);
        groupBox2.Location = new Point(11, 113);
        groupBox2.Name = "groupBox2";
        groupBox2.RightToLeft = RightToLeft.Yes;
        groupBox2.Size = new Size(557, 261);
        groupBox2.TabIndex = 2;
        groupBox2.TabStop = false;
        groupBox2.Text = "مسیر های اصلی فیلم ها";
        // 
        // groupBox3
        // 
        groupBox3.Controls.Add(chk_AutoAddCollection);
        groupBox3.Controls.Add(chk_useAlternativeEndpoint);
        groupBox3.Font = new Font("Samim", 9F);
        groupBox3.Location = new Point(231, 10);
        groupBox3.Name = "groupBox3";
        groupBox3.RightToLeft = RightToLeft.Yes;
        groupBox3.Size = new Size(325, 92);
        groupBox3.TabIndex = 3;
        groupBox3.TabStop = false;
        groupBox3.Text = "تنظیمات اصلی";
        // 
        // chk_AutoAddCollection
        // 
        chk_AutoAddCollection.AutoSize = true;
        chk_AutoAddCollection.Location = new Point(95, 55);
        chk_AutoAddCollection.Name = "chk_AutoAddCollection";
        chk_AutoAddCollection.Size = new Size(214, 23);
        chk_AutoAddCollection.TabIndex = 153;
        chk_AutoAddCollection.Text = "ثبت خودکار مجموعه در هنگام ثبت فیلم";
        chk_AutoAddCollection.UseVisualStyleBackColor = true;
        // 
        // chk_browseCopyFile
        // 
        chk_browseCopyFile.AutoSize = true;
        chk_browseCopyFile.Location = new Point(17, 55);
        chk_browseCopyFile.Name = "chk_browseCopyFile";
        chk_browseCopyFile.Size = new Size(292, 23);
        chk_browseCopyFile.TabIndex = 155;
        chk_browseCopyFile.Text = "امکان انتخاب مقصد در هنگام افزودن به لیست کپی فیلم";
        chk_browseCopyFile.UseVisualStyleBackColor = true;
        // 
        // chk_restoreAfterMoviePlayback
        // 
        chk_restoreAfterMoviePlayback.AutoSize = true;
        chk_restoreAfterMoviePlayback.Location = new Point(21, 81);
        chk_restoreAfterMoviePlayback.Name = "chk_restoreAfterMoviePlayback";
        chk_restoreAfterMoviePlayback.Size = new Size(288, 23);
        chk_restoreAfterMoviePlayback.TabIndex = 153;
        chk_restoreAfterMoviePlayback.Text = "بازگشت به نرم افزار پس از بسته شدن پخش کننده فیلم";
        chk_restoreAfterMoviePlayback.UseVisualStyleBackColor = true;
        // 
        // chk_AutoSaveWatchedStateInFile
        // 
        chk_AutoSaveWatchedStateInFile.AutoSize = true;
        chk_AutoSaveWatchedStateInFile.Location = new Point(41, 25);
        chk_AutoSaveWatchedStateInFile.Name = "chk_AutoSaveWatchedStateInFile";
        chk_AutoSaveWatchedStateInFile.Size = new Size(268, 23);
        chk_AutoSaveWatchedStateInFile.TabIndex = 1;
        chk_AutoSaveWatchedStateInFile.Text = "تغییر وضعیت به «مشاهده شده» پس از پخش فیلم";
        chk_AutoSaveWatchedStateInFile.UseVisualStyleBackColor = true;
        // 
        // chk_MinimizeAfterOpenMovie
        // 
        chk_MinimizeAfterOpenMovie.AutoSize = true;
        chk_MinimizeAfterOpenMovie.Checked = true;
        chk_MinimizeAfterOpenMovie.CheckState = CheckState.Checked;
        chk_MinimizeAfterOpenMovie.Location = new Point(36, 53);
        chk_MinimizeAfterOpenMovie.Name = "chk_MinimizeAfterOpenMovie";
        chk_MinimizeAfterOpenMovie.Size = new Size(273, 23);
        chk_MinimizeAfterOpenMovie.TabIndex = 5;
        chk_MinimizeAfterOpenMovie.Text = "کوچک کردن (Minimize) نرم افزار پس از پخش فیلم";
        chk_MinimizeAfterOpenMovie.UseVisualStyleBackColor = true;
        // 
        // chk_autoopenfilemanager
        // 
        chk_autoopenfilemanager.AutoSize = true;
        chk_autoopenfilemanager.Checked = true;
        chk_autoopenfilemanager.CheckState = CheckState.Checked;
        chk_autoopenfilemanager.Location = new Point(133, 27);
        chk_autoopenfilemanager.Name = "chk_autoopenfilemanager";
        chk_autoopenfilemanager.Size = new Size(176, 23);
        chk_autoopenfilemanager.TabIndex = 2;
        chk_autoopenfilemanager.Text = "بازکردن خودکار پس از ثبت فیلم";
        chk_autoopenfilemanager.UseVisualStyleBackColor = true;
        // 
        // groupBox5
        // 
        groupBox5.Controls.Add(radioButton3Movie);
        groupBox5.Controls.Add(radioButton2Movie);
        groupBox5.Controls.Add(radioButton1Movie);
        groupBox5.Font = new Font("Samim", 9F);
        groupBox5.Location = new Point(5, 108);
        groupBox5.Name = "groupBox5";
        groupBox5.RightToLeft = RightToLeft.Yes;
        groupBox5.Size = new Size(220, 114);
        groupBox5.TabIndex = 5;
        groupBox5.TabStop = false;
        groupBox5.Text = "نحوه ساخت پوشه برای فیلم ها";
        // 
        // radioButton3Movie
        // 
        radioButton3Movie.AutoSize = true;
        radioButton3Movie.Location = new Point(142, 83);
        radioButton3Movie.Name = "radioButton3Movie";
        radioButton3Movie.Size = new Size(64, 23);
        radioButton3Movie.TabIndex = 2;
        radioButton3Movie.TabStop = true;
        radioButton3Movie.Text = "نام فیلم";
        radioButton3Movie.UseVisualStyleBackColor = true;
        // 
        // radioButton2Movie
        // 
        radioButton2Movie.AutoSize = true;
        radioButton2Movie.Location = new Point(32, 54);
        radioButton2Movie.Name = "radioButton2Movie";
        radioButton2Movie.Size = new Size(174, 23);
        radioButton2Movie.TabIndex = 1;
        radioButton2Movie.TabStop = true;
        radioButton2Movie.Text = "سال فیلم / نام فیلم (سال تولید)";
        radioButton2Movie.UseVisualStyleBackColor = true;
        // 
        // radioButton1Movie
        // 
        radioButton1Movie.AutoSize = true;
        radioButton1Movie.Location = new Point(85, 25);
        radioButton1Movie.Name = "radioButton1Movie";
        radioButton1Movie.Size = new Size(121, 23);
        radioButton1Movie.TabIndex = 0;
        radioButton1Movie.TabStop = true;
        radioButton1Movie.Text = "نام فیلم (سال تولید)";
        radioButton1Movie.UseVisualStyleBackColor = true;
        // 
        // groupBox6
        // 
        groupBox6.Controls.Add(radioButton3Series);
        groupBox6.Controls.Add(radioButton2Series);
        groupBox6.Controls.Add(radioButton1Series);
        groupBox6.Font = new Font("Samim", 9F);
        groupBox6.Location = new Point(5, 228);
        groupBox6.Name = "groupBox6";
        groupBox6.RightToLeft = RightToLeft.Yes;
        groupBox6.Size = new Size(220, 114);
        groupBox6.TabIndex = 6;
        groupBox6.TabStop = false;
        groupBox6.Text = "نحوه ساخت پوشه برای سریال ها";
        // 
        // radioButton3Series
        // 
        radioButton3Series.AutoSize = true;
        radioButton3Series.Location = new Point(132, 84);
        radioButton3Series.Name = "radioButton3Series";
        radioButton3Series.Size = new Size(73, 23);
        radioButton3Series.TabIndex = 3;
        radioButton3Series.TabStop = true;
        radioButton3Series.Text = "نام سریال";
        radioButton3Series.UseVisualStyleBackColor = true;
        // 
        // radioButton2Series
        // 
        radioButton2Series.AutoSize = true;
        radioButton2Series.Location = new Point(13, 54);
        radioButton2Series.Name = "radioButton2Series";
        radioButton2Series.Size = new Size(192, 23);
        radioButton2Series.TabIndex = 1;
        radioButton2Series.TabStop = true;
        radioButton2Series.Text = "سال سریال / نام سریال (سال تولید)";
        radioButton2Series.UseVisualStyleBackColor = true;
        // 
        // radioButton1Series
        // 
        radioButton1Series.AutoSize = true;
        radioButton1Series.Location = new Point(75, 24);
        radioButton1Series.Name = "radioButton1Series";
        radioButton1Series.Size = new Size(130, 23);
        radioButton1Series.TabIndex = 0;
        radioButton1Series.TabStop = true;
        radioButton1Series.Text = "نام سریال (سال تولید)";
        radioButton1Series.UseVisualStyleBackColor = true;
        // 
        // tabControl1
        // 
        tabControl1.Controls.Add(tab_general);
        tabControl1.Controls.Add(tab_folders);
        tabControl1.Controls.Add(tab_backup);
        tabControl1.Controls.Add(tab_advanced);
        tabControl1.Dock = DockStyle.Fill;
        tabControl1.Font = new Font("Samim", 9F);
        tabControl1.ItemSize = new Size(130, 25);
        tabControl1.Location = new Point(0, 51);
        tabControl1.Name = "tabControl1";
        tabControl1.RightToLeft = RightToLeft.Yes;
        tabControl1.RightToLeftLayout = true;
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new Size(587, 415);
        tabControl1.SizeMode = TabSizeMode.Fixed;
        tabControl1.TabIndex = 61;
        // 
        // tab_general
        // 
        tab_general.AutoScroll = true;
        tab_general.AutoScrollMargin = new Size(0, 5);
        tab_general.BackColor = SystemColors.Control;
        tab_general.Controls.Add(groupBox12);
        tab_general.Controls.Add(groupBox11);
        tab_general.Controls.Add(groupBox9);
        tab_general.Controls.Add(groupBox8);
        tab_general.Controls.Add(groupBox10);
        tab_general.Controls.Add(groupBox3);
        tab_general.Controls.Add(groupBox5);
        tab_general.Controls.Add(groupBox6);
        tab_general.Location = new Point(4, 29);
        tab_general.Name = "tab_general";
        tab_general.Padding = new Padding(3);
        tab_general.Size = new Size(579, 382);
        tab_general.TabIndex = 0;
        tab_general.Text = "عمومی";
        // 
        // groupBox12
        // 
        groupBox12.Controls.Add(chk_useSubtitleLanguageCode);
        groupBox12.Location = new Point(231, 326);
        groupBox12.Name = "groupBox12";
        groupBox12.Size = new Size(325, 60);
        groupBox12.TabIndex = 158;
        groupBox12.TabStop = false;
        groupBox12.Text = "تنظیمات زیرنویس";
        // 
        // chk_useSubtitleLanguageCode
        // 
        chk_useSubtitleLanguageCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        chk_useSubtitleLanguageCode.AutoSize = true;
        chk_useSubtitleLanguageCode.Location = new Point(97, 25);
        chk_useSubtitleLanguageCode.Name = "chk_useSubtitleLanguageCode";
        chk_useSubtitleLanguageCode.Size = new Size(212, 23);
        chk_useSubtitleLanguageCode.TabIndex = 156;
        chk_useSubtitleLanguageCode.Text = "استفاده از کد زبان در نام فایل زیرنویس";
        chk_useSubtitleLanguageCode.UseVisualStyleBackColor = true;
        // 
        // groupBox11
        // 
        groupBox11.Controls.Add(chk_AutoSaveWatchedStateInFile);
        groupBox11.Controls.Add(chk_MinimizeAfterOpenMovie);
        groupBox11.Controls.Add(chk_restoreAfterMoviePlayback);
        groupBox11.Location = new Point(231, 108);
        groupBox11.Name = "groupBox11";
        groupBox11.Size = new Size(325, 114);
        groupBox11.TabIndex = 158;
        groupBox11.TabStop = false;
        groupBox11.Text = "تنظیمات پخش فیلم";
        // 
        // groupBox9
        // 
        groupBox9.Controls.Add(chk_showSeriesInMovies);
        groupBox9.Controls.Add(chk_browseCopyFile);
        groupBox9.Location = new Point(231, 392);
        groupBox9.Name = "groupBox9";
        groupBox9.Size = new Size(325, 92);
        groupBox9.TabIndex = 157;
        groupBox9.TabStop = false;
        groupBox9.Text = "سایر تنظیمات";
        // 
        // chk_showSeriesInMovies
        // 
        chk_showSeriesInMovies.AutoSize = true;
        chk_showSeriesInMovies.Location = new Point(122, 26);
        chk_showSeriesInMovies.Name = "chk_showSeriesInMovies";
        chk_showSeriesInMovies.Size = new Size(187, 23);
        chk_showSeriesInMovies.TabIndex = 156;
        chk_showSeriesInMovies.Text = "نمایش سریال ها در لیست فیلم ها";
        chk_showSeriesInMovies.UseVisualStyleBackColor = true;
        // 
        // groupBox8
        // 
        groupBox8.Controls.Add(cmb_language);
        groupBox8.Location = new Point(6, 10);
        groupBox8.Name = "groupBox8";
        groupBox8.Size = new Size(219, 92);
        groupBox8.TabIndex = 156;
        groupBox8.TabStop = false;
        groupBox8.Text = "زبان عناوین و خلاصه فیلم";
        // 
        // cmb_language
        // 
        cmb_language.DropDownStyle = ComboBoxStyle.DropDownList;
        cmb_language.FormattingEnabled = true;
        cmb_language.Items.AddRange(new object[] { "انگلیسی", "فارسی" });
        cmb_language.Location = new Point(12, 36);
        cmb_language.Name = "cmb_language";
        cmb_language.Size = new Size(194, 27);
        cmb_language.TabIndex = 55;
        // 
        // groupBox10
        // 
        groupBox10.Controls.Add(chk_setQualityOnAdd);
        groupBox10.Controls.Add(chk_autoopenfilemanager);
        groupBox10.Font = new Font("Samim", 9F);
        groupBox10.Location = new Point(231, 228);
        groupBox10.Name = "groupBox10";
        groupBox10.Size = new Size(325, 92);
        groupBox10.TabIndex = 154;
        groupBox10.TabStop = false;
        groupBox10.Text = "تنظیمات مدیریت فایل";
        // 
        // chk_setQualityOnAdd
        // 
        chk_setQualityOnAdd.AutoSize = true;
        chk_setQualityOnAdd.Location = new Point(148, 55);
        chk_setQualityOnAdd.Name = "chk_setQualityOnAdd";
        chk_setQualityOnAdd.Size = new Size(161, 23);
        chk_setQualityOnAdd.TabIndex = 153;
        chk_setQualityOnAdd.Text = "تشخیص خودکار کیفیت فیلم";
        chk_setQualityOnAdd.UseVisualStyleBackColor = true;
        // 
        // tab_folders
        // 
        tab_folders.BackColor = SystemColors.Control;
        tab_folders.Controls.Add(groupBox2);
        tab_folders.Controls.Add(groupBox1);
        tab_folders.Location = new Point(4, 29);
        tab_folders.Name = "tab_folders";
        tab_folders.Padding = new Padding(3);
        tab_folders.Size = new Size(579, 382);
        tab_folders.TabIndex = 1;
        tab_folders.Text = "مسیر ها";
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(btn_basefolderhelp);
        groupBox1.Controls.Add(lbl_baseFolderHelp);
        groupBox1.Controls.Add(label2);
        groupBox1.Controls.Add(txt_desc);
        groupBox1.Controls.Add(btn_browse);
        groupBox1.Location = new Point(11, 10);
        groupBox1.Name = "groupBox1";
        groupBox1.RightToLeft = RightToLeft.Yes;
        groupBox1.Size = new Size(557, 97);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        groupBox1.Text = "افزودن مسیر جدید";
        // 
        // lbl_baseFolderHelp
        // 
        lbl_baseFolderHelp.AutoSize = true;
        lbl_baseFolderHelp.Location = new Point(43, 25);
        lbl_baseFolderHelp.Name = "lbl_baseFolderHelp";
        lbl_baseFolderHelp.Size = new Size(463, 19);
        lbl_baseFolderHelp.TabIndex = 5;
        lbl_baseFolderHelp.Text = "جهت ثبت، ابتدا یک عنوان برای آن انتخاب کرده و سپس بر روی «انتخاب و ثبت مسیر» کلیک کنید.";
        // 
        // tab_backup
        // 
        tab_backup.BackColor = SystemColors.Control;
        tab_backup.Controls.Add(groupBoxBackupHelp);
        tab_backup.Controls.Add(groupBoxOpenDirectory);
        tab_backup.Controls.Add(groupBoxBackup);
        tab_backup.Location = new Point(4, 29);
        tab_backup.Name = "tab_backup";
        tab_backup.Padding = new Padding(3);
        tab_backup.Size = new Size(579, 382);
        tab_backup.TabIndex = 2;
        tab_backup.Text = "پشتیبان گیری ";
        // 
        // groupBoxBackupHelp
        // 
        groupBoxBackupHelp.Controls.Add(lbl_backupHelp);
        groupBoxBackupHelp.Location = new Point(11, 6);
        groupBoxBackupHelp.Name = "groupBoxBackupHelp";
        groupBoxBackupHelp.Size = new Size(557, 79);
        groupBoxBackupHelp.TabIndex = 87;
        groupBoxBackupHelp.TabStop = false;
        groupBoxBackupHelp.Text = "راهنما";
        // 
        // lbl_backupHelp
        // 
        lbl_backupHelp.Dock = DockStyle.Top;
        lbl_backupHelp.ForeColor = Color.FromArgb(45, 125, 154);
        lbl_backupHelp.Location = new Point(3, 22);
        lbl_backupHelp.Name = "lbl_backupHelp";
        lbl_backupHelp.Padding = new Padding(8, 2, 8, 0);
        lbl_backupHelp.Size = new Size(551, 45);
        lbl_backupHelp.TabIndex = 0;
        lbl_backupHelp.Text = "پیشنهاد می\u200Cشود به صورت دوره\u200Cای از اطلاعات نرم افزار پشتیبان تهیه کنید تا در صورت نصب مجدد ویندوز و یا جلوگیری از هرگونه خرابی احتمالی اطلاعات، به سادگی اطلاعات نرم افزار را بازیابی کنید.\r\n";
        // 
        // groupBoxOpenDirectory
        // 
        groupBoxOpenDirectory.Controls.Add(btn_backupSchedule);
        groupBoxOpenDirectory.Controls.Add(label4);
        groupBoxOpenDirectory.Location = new Point(11, 215);
        groupBoxOpenDirectory.Name = "groupBoxOpenDirectory";
        groupBoxOpenDirectory.Size = new Size(557, 138);
        groupBoxOpenDirectory.TabIndex = 86;
        groupBoxOpenDirectory.TabStop = false;
        groupBoxOpenDirectory.Text = "پشتیبان گیری خودکار";
        // 
        // btn_backupSchedule
        // 
        btn_backupSchedule.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        btn_backupSchedule.Image = Resources.Data_Backup_18;
        btn_backupSchedule.ImageAlign = ContentAlignment.MiddleLeft;
        btn_backupSchedule.Location = new Point(24, 88);
        btn_backupSchedule.Name = "btn_backupSchedule";
        btn_backupSchedule.Padding = new Padding(0, 0, 5, 0);
        btn_backupSchedule.Size = new Size(509, 34);
        btn_backupSchedule.TabIndex = 2;
        btn_backupSchedule.Text = "بازکردن تنظیمات پشتیبان گیری خودکار";
        btn_backupSchedule.UseVisualStyleBackColor = true;
        btn_backupSchedule.Click += BackupScheduleButton_Click;
        // 
        // label4
        // 
        label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        label4.Location = new Point(3, 22);
        label4.Name = "label4";
        label4.Padding = new Padding(8, 2, 8, 0);
        label4.Size = new Size(551, 58);
        label4.TabIndex = 0;
        label4.Text = "از طریق این بخش می\u200Cتوانید به صورت خودکار از اطلاعات نرم افزار پشتیبان تهیه کنید. پس از فعال سازی به صورت دوره\u200Cای از اطلاعات نرم افزار پشتیبان تهیه خواهد شد.";
        // 
        // groupBoxBackup
        // 
        groupBoxBackup.Controls.Add(btn_backup);
        groupBoxBackup.Controls.Add(btn_openDataDirectory);
        groupBoxBackup.Controls.Add(lbl_backupInfo);
        groupBoxBackup.Location = new Point(11, 91);
        groupBoxBackup.Name = "groupBoxBackup";
        groupBoxBackup.Size = new Size(557, 118);
        groupBoxBackup.TabIndex = 85;
        groupBoxBackup.TabStop = false;
        groupBoxBackup.Text = "پشتیبان گیری و بازیابی";
        // 
        // btn_backup
        // 
        btn_backup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btn_backup.Image = Resources.Data_Backup_18;
        btn_backup.ImageAlign = ContentAlignment.MiddleLeft;
        btn_backup.Location = new Point(281, 68);
        btn_backup.Name = "btn_backup";
        btn_backup.Padding = new Padding(0, 0, 5, 0);
        btn_backup.Size = new Size(251, 34);
        btn_backup.TabIndex = 1;
        btn_backup.Text = "پشتیبان گیری و بازیابی";
        btn_backup.UseVisualStyleBackColor = true;
        btn_backup.Click += BackupButton_Click;
        // 
        // btn_openDataDirectory
        // 
        btn_openDataDirectory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btn_openDataDirectory.Image = Resources.Open_Folder_18;
        btn_openDataDirectory.ImageAlign = ContentAlignment.MiddleLeft;
        btn_openDataDirectory.Location = new Point(24, 68);
        btn_openDataDirectory.Name = "btn_openDataDirectory";
        btn_openDataDirectory.Padding = new Padding(0, 0, 5, 0);
        btn_openDataDirectory.Size = new Size(251, 34);
        btn_openDataDirectory.TabIndex = 1;
        btn_openDataDirectory.Text = "بازکردن پوشه اطلاعات نرم افزار";
        btn_openDataDirectory.UseVisualStyleBackColor = true;
        btn_openDataDirectory.Click += OpenDataDirectoryButton_Click;
        // 
        // lbl_backupInfo
        // 
        lbl_backupInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lbl_backupInfo.Location = new Point(3, 22);
        lbl_backupInfo.Name = "lbl_backupInfo";
        lbl_backupInfo.Padding = new Padding(8, 2, 8, 0);
        lbl_backupInfo.Size = new Size(551, 38);
        lbl_backupInfo.TabIndex = 0;
        lbl_backupInfo.Text = "از طریق این بخش می\u200Cتوانید از اطلاعات نرم افزار پشتیبان تهیه کنید و یا فایل پشتیبان را بازیابی کنید.";
        // 
        // tab_advanced
        // 
        tab_advanced.BackColor = SystemColors.Control;
        tab_advanced.Controls.Add(groupBoxDeleteData);
        tab_advanced.Controls.Add(groupBox7);
        tab_advanced.Controls.Add(groupBox4);
        tab_advanced.Location = new Point(4, 29);
        tab_advanced.Name = "tab_advanced";
        tab_advanced.Padding = new Padding(3);
        tab_advanced.Size = new Size(579, 382);
        tab_advanced.TabIndex = 3;
        tab_advanced.Text = "پیشرفته";
        // 
        // groupBoxDeleteData
        // 
        groupBoxDeleteData.Controls.Add(chk_deleteAll);
        groupBoxDeleteData.Controls.Add(chk_deleteMovies);
        groupBoxDeleteData.Controls.Add(chk_deleteGenres);
        groupBoxDeleteData.Controls.Add(chk_deleteDownloads);
        groupBoxDeleteData.Controls.Add(chk_deleteFiles);
        groupBoxDeleteData.Controls.Add(chk_deleteDirectors);
        groupBoxDeleteData.Controls.Add(chk_deleteCollections);
        groupBoxDeleteData.Controls.Add(chk_deleteActors);
        groupBoxDeleteData.Controls.Add(btn_deleteData);
        groupBoxDeleteData.Location = new Point(11, 10);
        groupBoxDeleteData.Name = "groupBoxDeleteData";
        groupBoxDeleteData.Size = new Size(557, 90);
        groupBoxDeleteData.TabIndex = 12;
        groupBoxDeleteData.TabStop = false;
        groupBoxDeleteData.Text = "حذف اطلاعات نرم افزار";
        // 
        // chk_deleteAll
        // 
        chk_deleteAll.AutoSize = true;
        chk_deleteAll.ForeColor = Color.Crimson;
        chk_deleteAll.Location = new Point(184, 25);
        chk_deleteAll.Name = "chk_deleteAll";
        chk_deleteAll.Size = new Size(83, 23);
        chk_deleteAll.TabIndex = 11;
        chk_deleteAll.Text = "انتخاب همه";
        chk_deleteAll.UseVisualStyleBackColor = true;
        chk_deleteAll.Click += DeleteAllCheckBox_Click;
        // 
        // chk_deleteMovies
        // 
        chk_deleteMovies.AutoSize = true;
        chk_deleteMovies.Location = new Point(472, 25);
        chk_deleteMovies.Name = "chk_deleteMovies";
        chk_deleteMovies.Size = new Size(61, 23);
        chk_deleteMovies.TabIndex = 9;
        chk_deleteMovies.Text = "فیلم ها";
        chk_deleteMovies.UseVisualStyleBackColor = true;
        chk_deleteMovies.CheckedChanged += DeleteMoviesCheckBox_CheckedChanged;
        // 
        // chk_deleteGenres
        // 
        chk_deleteGenres.AutoSize = true;
        chk_deleteGenres.Location = new Point(291, 25);
        chk_deleteGenres.Name = "chk_deleteGenres";
        chk_deleteGenres.Size = new Size(57, 23);
        chk_deleteGenres.TabIndex = 8;
        chk_deleteGenres.Text = "ژانر ها";
        chk_deleteGenres.UseVisualStyleBackColor = true;
        chk_deleteGenres.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // chk_deleteDownloads
        // 
        chk_deleteDownloads.AutoSize = true;
        chk_deleteDownloads.Location = new Point(179, 54);
        chk_deleteDownloads.Name = "chk_deleteDownloads";
        chk_deleteDownloads.Size = new Size(88, 23);
        chk_deleteDownloads.TabIndex = 7;
        chk_deleteDownloads.Text = "لیست دانلود";
        chk_deleteDownloads.UseVisualStyleBackColor = true;
        chk_deleteDownloads.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // chk_deleteFiles
        // 
        chk_deleteFiles.AutoSize = true;
        chk_deleteFiles.Location = new Point(287, 54);
        chk_deleteFiles.Name = "chk_deleteFiles";
        chk_deleteFiles.Size = new Size(62, 23);
        chk_deleteFiles.TabIndex = 6;
        chk_deleteFiles.Text = "فایل ها";
        chk_deleteFiles.UseVisualStyleBackColor = true;
        chk_deleteFiles.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // chk_deleteDirectors
        // 
        chk_deleteDirectors.AutoSize = true;
        chk_deleteDirectors.Location = new Point(369, 54);
        chk_deleteDirectors.Name = "chk_deleteDirectors";
        chk_deleteDirectors.Size = new Size(73, 23);
        chk_deleteDirectors.TabIndex = 5;
        chk_deleteDirectors.Text = "کارگردانان";
        chk_deleteDirectors.UseVisualStyleBackColor = true;
        chk_deleteDirectors.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // chk_deleteCollections
        // 
        chk_deleteCollections.AutoSize = true;
        chk_deleteCollections.Location = new Point(453, 54);
        chk_deleteCollections.Name = "chk_deleteCollections";
        chk_deleteCollections.Size = new Size(78, 23);
        chk_deleteCollections.TabIndex = 4;
        chk_deleteCollections.Text = "مجموعه ها";
        chk_deleteCollections.UseVisualStyleBackColor = true;
        chk_deleteCollections.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // chk_deleteActors
        // 
        chk_deleteActors.AutoSize = true;
        chk_deleteActors.Location = new Point(376, 25);
        chk_deleteActors.Name = "chk_deleteActors";
        chk_deleteActors.Size = new Size(66, 23);
        chk_deleteActors.TabIndex = 3;
        chk_deleteActors.Text = "بازیگران";
        chk_deleteActors.UseVisualStyleBackColor = true;
        chk_deleteActors.CheckedChanged += DeleteItem_CheckedChanged;
        // 
        // btn_deleteData
        // 
        btn_deleteData.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btn_deleteData.Enabled = false;
        btn_deleteData.Image = Resources.Delete_18;
        btn_deleteData.ImageAlign = ContentAlignment.MiddleLeft;
        btn_deleteData.Location = new Point(24, 33);
        btn_deleteData.Name = "btn_deleteData";
        btn_deleteData.Padding = new Padding(0, 0, 5, 0);
        btn_deleteData.Size = new Size(120, 34);
        btn_deleteData.TabIndex = 2;
        btn_deleteData.Text = "حذف";
        btn_deleteData.UseVisualStyleBackColor = true;
        btn_deleteData.Click += DeleteDataButton_Click;
        // 
        // groupBox7
        // 
        groupBox7.Controls.Add(btn_openLogDirectory);
        groupBox7.Controls.Add(lbl_logInfo);
        groupBox7.Location = new Point(11, 106);
        groupBox7.Name = "groupBox7";
        groupBox7.Size = new Size(557, 131);
        groupBox7.TabIndex = 11;
        groupBox7.TabStop = false;
        groupBox7.Text = "گزارشات (Logs)";
        // 
        // btn_openLogDirectory
        // 
        btn_openLogDirectory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btn_openLogDirectory.Image = Resources.Open_Folder_18;
        btn_openLogDirectory.ImageAlign = ContentAlignment.MiddleLeft;
        btn_openLogDirectory.Location = new Point(24, 81);
        btn_openLogDirectory.Name = "btn_openLogDirectory";
        btn_openLogDirectory.Padding = new Padding(0, 0, 5, 0);
        btn_openLogDirectory.Size = new Size(509, 34);
        btn_openLogDirectory.TabIndex = 1;
        btn_openLogDirectory.Text = "بازکردن پوشه Log";
        btn_openLogDirectory.UseVisualStyleBackColor = true;
        btn_openLogDirectory.Click += OpenLogDirectoryButton_Click;
        // 
        // lbl_logInfo
        // 
        lbl_logInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lbl_logInfo.Location = new Point(3, 22);
        lbl_logInfo.Name = "lbl_logInfo";
        lbl_logInfo.Padding = new Padding(8, 2, 8, 0);
        lbl_logInfo.Size = new Size(551, 46);
        lbl_logInfo.TabIndex = 0;
        lbl_logInfo.Text = "خطا های غیر منتظره\u200Cای که در نرم افزار رخ می\u200Cدهند در پوشه مشخصی ذخیره خواهد شد. شما می\u200Cتوانید این فایل ها را جهت بررسی بیشتر برای ما ارسال کنید.";
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(lbl_autoShutdownInfo);
        groupBox4.Controls.Add(label12);
        groupBox4.Controls.Add(num_autoShutdown);
        groupBox4.Controls.Add(btn_runspconfig);
        groupBox4.Enabled = false;
        groupBox4.Location = new Point(11, 243);
        groupBox4.Name = "groupBox4";
        groupBox4.RightToLeft = RightToLeft.Yes;
        groupBox4.Size = new Size(557, 131);
        groupBox4.TabIndex = 10;
        groupBox4.TabStop = false;
        groupBox4.Text = "ذخیره انرژی";
        // 
        // lbl_autoShutdownInfo
        // 
        lbl_autoShutdownInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        lbl_autoShutdownInfo.Location = new Point(3, 22);
        lbl_autoShutdownInfo.Name = "lbl_autoShutdownInfo";
        lbl_autoShutdownInfo.Padding = new Padding(8, 2, 8, 0);
        lbl_autoShutdownInfo.Size = new Size(551, 56);
        lbl_autoShutdownInfo.TabIndex = 62;
        lbl_autoShutdownInfo.Text = "سیستم مدیریت دیتابیس پس از مدت زمان مشخصی جهت ذخیره انرژی خاموش خواهد شد. از این بخش شما می\u200Cتوانید این مدت زمان را تعیین کنید.";
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Location = new Point(459, 89);
        label12.Name = "label12";
        label12.Size = new Size(77, 19);
        label12.TabIndex = 61;
        label12.Text = "مقدار (دقیقه):";
        label12.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // num_autoShutdown
        // 
        num_autoShutdown.Font = new Font("Samim", 9F);
        num_autoShutdown.Location = new Point(389, 85);
        num_autoShutdown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
        num_autoShutdown.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        num_autoShutdown.Name = "num_autoShutdown";
        num_autoShutdown.Size = new Size(64, 26);
        num_autoShutdown.TabIndex = 51;
        num_autoShutdown.TextAlign = HorizontalAlignment.Center;
        num_autoShutdown.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // btn_runspconfig
        // 
        btn_runspconfig.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btn_runspconfig.Font = new Font("Samim", 9F);
        btn_runspconfig.Image = Resources.Save_18;
        btn_runspconfig.ImageAlign = ContentAlignment.MiddleLeft;
        btn_runspconfig.Location = new Point(24, 81);
        btn_runspconfig.Name = "btn_runspconfig";
        btn_runspconfig.Padding = new Padding(0, 0, 5, 0);
        btn_runspconfig.Size = new Size(325, 34);
        btn_runspconfig.TabIndex = 52;
        btn_runspconfig.Text = "ثبت";
        btn_runspconfig.UseVisualStyleBackColor = true;
        btn_runspconfig.Click += SetAutoShutdownValueButton_Click;
        // 
        // panel_title
        // 
        panel_title.BackColor = Color.FromArgb(45, 125, 154);
        panel_title.Controls.Add(pictureBox1);
        panel_title.Controls.Add(lbl_title);
        panel_title.Controls.Add(flowLayoutPanel1);
        panel_title.Dock = DockStyle.Top;
        panel_title.Location = new Point(0, 0);
        panel_title.Name = "panel_title";
        panel_title.Size = new Size(587, 51);
        panel_title.TabIndex = 70;
        // 
        // pictureBox1
        // 
        pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBox1.Image = Resources.Settings_24;
        pictureBox1.Location = new Point(535, 5);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(40, 40);
        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox1.TabIndex = 72;
        pictureBox1.TabStop = false;
        // 
        // lbl_title
        // 
        lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lbl_title.BackColor = Color.Transparent;
        lbl_title.Font = new Font("Samim", 14F);
        lbl_title.ForeColor = Color.White;
        lbl_title.Location = new Point(342, 5);
        lbl_title.Name = "lbl_title";
        lbl_title.RightToLeft = RightToLeft.Yes;
        lbl_title.Size = new Size(187, 40);
        lbl_title.TabIndex = 71;
        lbl_title.Text = "تنظیمات نرم افزار";
        lbl_title.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // flowLayoutPanel1
        // 
        flowLayoutPanel1.Controls.Add(btn_save);
        flowLayoutPanel1.Controls.Add(btn_sep);
        flowLayoutPanel1.Controls.Add(btn_notifySchedule);
        flowLayoutPanel1.Controls.Add(btn_moviesSettings);
        flowLayoutPanel1.Controls.Add(btn_sep2);
        flowLayoutPanel1.Controls.Add(btn_updateRatings);
        flowLayoutPanel1.Location = new Point(8, 5);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new Size(197, 41);
        flowLayoutPanel1.TabIndex = 75;
        // 
        // btn_sep
        // 
        btn_sep.Cursor = Cursors.Default;
        btn_sep.Enabled = false;
        btn_sep.FlatAppearance.BorderSize = 0;
        btn_sep.FlatStyle = FlatStyle.Flat;
        btn_sep.Font = new Font("Samim", 9F);
        btn_sep.ForeColor = Color.White;
        btn_sep.Image = Resources.icons8_vertical_line_24;
        btn_sep.Location = new Point(44, 3);
        btn_sep.Name = "btn_sep";
        btn_sep.RightToLeft = RightToLeft.Yes;
        btn_sep.Size = new Size(8, 35);
        btn_sep.TabIndex = 85;
        btn_sep.TextImageRelation = TextImageRelation.ImageBeforeText;
        btn_sep.UseVisualStyleBackColor = true;
        // 
        // btn_sep2
        // 
        btn_sep2.Cursor = Cursors.Default;
        btn_sep2.Enabled = false;
        btn_sep2.FlatAppearance.BorderSize = 0;
        btn_sep2.FlatStyle = FlatStyle.Flat;
        btn_sep2.Font = new Font("Samim", 9F);
        btn_sep2.ForeColor = Color.White;
        btn_sep2.Image = Resources.icons8_vertical_line_24;
        btn_sep2.Location = new Point(140, 3);
        btn_sep2.Name = "btn_sep2";
        btn_sep2.RightToLeft = RightToLeft.Yes;
        btn_sep2.Size = new Size(8, 35);
        btn_sep2.TabIndex = 88;
        btn_sep2.TextImageRelation = TextImageRelation.ImageBeforeText;
        btn_sep2.UseVisualStyleBackColor = true;
        // 
        // OptionsForm
        // 
        AutoScaleDimensions = new SizeF(7F, 19F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(587, 466);
        Controls.Add(tabControl1);
        Controls.Add(panel_title);
        Font = new Font("Samim", 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        Name = "OptionsForm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Options";
        FormClosing += Form_FormClosing;
        Load += Form_Load;
        KeyDown += Form_KeyDown;
        ((ISupportInitialize)dataGridView1).EndInit();
        groupBox2.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        tabControl1.ResumeLayout(false);
        tab_general.ResumeLayout(false);
        groupBox12.ResumeLayout(false);
        groupBox12.PerformLayout();
        groupBox11.ResumeLayout(false);
        groupBox11.PerformLayout();
        groupBox9.ResumeLayout(false);
        groupBox9.PerformLayout();
        groupBox8.ResumeLayout(false);
        groupBox10.ResumeLayout(false);
        groupBox10.PerformLayout();
        tab_folders.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        tab_backup.ResumeLayout(false);
        groupBoxBackupHelp.ResumeLayout(false);
        groupBoxOpenDirectory.ResumeLayout(false);
        groupBoxBackup.ResumeLayout(false);
        tab_advanced.ResumeLayout(false);
        groupBoxDeleteData.ResumeLayout(false);
        groupBoxDeleteData.PerformLayout();
        groupBox7.ResumeLayout(false);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ((ISupportInitialize)num_autoShutdown).EndInit();
        panel_title.ResumeLayout(false);
        ((ISupportInitialize)pictureBox1).EndInit();
        flowLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
