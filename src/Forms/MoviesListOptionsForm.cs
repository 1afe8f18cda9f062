/*
 * Lets the user edit the movie list display settings held in
 * Program.UserSettings.Current.MovieList. On load the form copies those settings into its controls
 * and only afterwards wires each control's change event to ChangedEvent. Any later edit sets a
 * dirty flag and enables the save button. Saving copies the controls back into the shared settings
 * object and calls Program.UserSettings.Save. Closing with unsaved edits asks whether to save, and
 * reset defaults only refills the controls from a fresh MovieListSettings.
 */
#region

using MovieCollection.Models;
using MovieCollection.Models.Enums;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace MovieCollection.Forms;

public partial class MoviesListOptionsForm : BaseForm
{
    #region Fields
    /// <summary>
    /// Dirty flag set by ChangedEvent, cleared after an explicit save, and read in Form_FormClosing
    /// to decide whether to prompt.
    /// </summary>
    private bool _isChanged;
    #endregion

    #region Constructor
    public MoviesListOptionsForm()
    {
        InitializeComponent();
    }
    #endregion

    #region Events Handling
    private void Form_Load(object sender, EventArgs e)
    {
        panel_title.BackColor = AccentColor;

        PreviewSettings(Program.UserSettings.Current.MovieList);

        // Must run after PreviewSettings; hooking events first would mark the form changed and
        // enable save while the stored values are still being loaded.
        InitializeEvents();
    }

    private void PreviewSettings(MovieListSettings options)
    {
        chk_colquality.Checked = options.ShowQualityColumn;
        chk_colsubtitle.Checked = options.ShowSubtitleColumn;
        chk_colwathced.Checked = options.ShowWatchedColumn;
        chk_coldoubled.Checked = options.ShowDoublageColumn;
        chk_coldoublelang.Checked = options.ShowDoubleLanguageColumn;
        chk_colrating.Checked = options.ShowRatingColumn;
        chk_colimdbscore.Checked = options.ShowImdbColumn;
        chk_coluserrate.Checked = options.ShowUserRateColumn;
        chk_colmeta.Checked = options.ShowMetaColumn;
        chk_rottenColumn.Checked = options.ShowRottenColumn;
        // The designer limits this control to 100 to 300 in steps of 10, so a stored value outside
        // that range makes the Value setter throw.
        num_posterSize.Value = options.PosterSizePercentage;

        chk_showcover.Checked = options.ShowMovieCover;
        chk_seriescolorenabled.Checked = options.SeriesColorEnabled;
        // The button's back color holds the chosen series color; PerformSave reads it back from
        // here.
        btn_choosecolor.BackColor = options.SeriesColor;
        chk_seriesattop.Checked = options.ShowSeriesAtTop;
        // Any stored action other than PlayMovie shows as unchecked, and saving then writes
        // OpenViewMovie.
        chk_playMovieOnDoubleClick.Checked = options.DoubleClickOnMovieAction == MovieListAction.PlayMovie;
    }

    private void InitializeEvents()
    {
        chk_colquality.CheckedChanged += ChangedEvent;
        chk_colsubtitle.CheckedChanged += ChangedEvent;
        chk_colwathced.CheckedChanged += ChangedEvent;
        chk_coldoubled.CheckedChanged += ChangedEvent;
        chk_coldoublelang.CheckedChanged += ChangedEvent;
        chk_colrating.CheckedChanged += ChangedEvent;
        chk_colimdbscore.CheckedChanged += ChangedEvent;
        chk_coluserrate.CheckedChanged += ChangedEvent;
        chk_colmeta.CheckedChanged += ChangedEvent;
        chk_rottenColumn.CheckedChanged += ChangedEvent;
        num_posterSize.ValueChanged += ChangedEvent;

        chk_showcover.CheckedChanged += ChangedEvent;
        chk_seriescolorenabled.CheckedChanged += ChangedEvent;
        chk_seriesattop.CheckedChanged += ChangedEvent;
        btn_choosecolor.BackColorChanged += ChangedEvent;
        chk_playMovieOnDoubleClick.CheckedChanged += ChangedEvent;
    }

    private void ChooseColorButton_Click(object sender, EventArgs e)
    {
        using (var colorDialog = new ColorDialog())
        {
            // Seeds the dialog's custom color slots from Constants.Colors.SeriesOleColors.
            colorDialog.CustomColors = Constants.Colors.SeriesOleColors;

            // Cancelling keeps the old color; a different color raises BackColorChanged, which
            // marks the form changed.
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                btn_choosecolor.BackColor = colorDialog.Color;
            }
        }
    }

    private void PerformSave()
    {
        Program.UserSettings.Current.MovieList.ShowQualityColumn = chk_colquality.Checked;
        Program.UserSettings.Current.MovieList.ShowSubtitleColumn = chk_colsubtitle.Checked;
        Program.UserSettings.Current.MovieList.ShowWatchedColumn = chk_colwathced.Checked;
        Program.UserSettings.Current.MovieList.ShowDoublageColumn = chk_coldoubled.Checked;
        Program.UserSettings.Current.MovieList.ShowDoubleLanguageColumn = chk_coldoublelang.Checked;
        Program.UserSettings.Current.MovieList.ShowRatingColumn = chk_colrating.Checked;
        Program.UserSettings.Current.MovieList.ShowImdbColumn = chk_colimdbscore.Checked;
        Program.UserSettings.Current.MovieList.ShowUserRateColumn = chk_coluserrate.Checked;
        Program.UserSettings.Current.MovieList.ShowMetaColumn = chk_colmeta.Checked;
        Program.UserSettings.Current.MovieList.ShowRottenColumn = chk_rottenColumn.Checked;
        Program.UserSettings.Current.MovieList.PosterSizePercentage = (int) num_posterSize.Value;

        Program.UserSettings.Current.MovieList.ShowMovieCover = chk_showcover.Checked;
        Program.UserSettings.Current.MovieList.SeriesColorEnabled = chk_seriescolorenabled.Checked;
        Program.UserSettings.Current.MovieList.SeriesColor = btn_choosecolor.BackColor;
        Program.UserSettings.Current.MovieList.ShowSeriesAtTop = chk_seriesattop.Checked;
        Program.UserSettings.Current.MovieList.DoubleClickOnMovieAction = chk_playMovieOnDoubleClick.Checked
            ? MovieListAction.PlayMovie
            : MovieListAction.OpenViewMovie;

        Program.UserSettings.Save();
    }

    private void ResetDefaultsButton_Click(object sender, EventArgs e)
    {
        var options = new MovieListSettings();

        // Each control whose value differs raises its change event, so resetting enables save and
        // sets the dirty flag; nothing is stored until the user saves.
        PreviewSettings(options);
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        PerformSave();

        // Cleared before Close so Form_FormClosing does not ask again right after an explicit
        // save.
        _isChanged = false;

        Close();
    }
    #endregion

    #region Private Methods
    private void ChangedEvent(object sender, EventArgs e)
    {
        _isChanged = true;
        btn_save.Enabled = true;

        // Only these three controls reveal the reopen notice, matched by control Name, so renaming
        // them in the designer stops the notice. The cast holds because every sender wired in
        // InitializeEvents is a Control.
        if (new[] { "chk_seriesattop", "chk_seriescolorenabled", "btn_choosecolor" }.Contains((((Control) sender).Name)))
        {
            lbl_notice.Visible = true;
        }
    }

    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!_isChanged)
        {
            return;
        }

        // The dialog offers only Yes and No, so the close always goes ahead; No discards the
        // edits.
        var result = MessageBox.Show("آیا مایل به ذخیره تنظیمات هستید؟", "ذخیره تنظیمات",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        if (result == DialogResult.Yes)
        {
            PerformSave();
        }
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is set on the form, so Escape is seen here even when a child control has
        // focus, and closing this way still triggers the save prompt.
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }
    #endregion
}
