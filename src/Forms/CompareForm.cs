/*
 * Compares the user's movies, read from SQL Server with Dapper, against a list loaded from a JSON
 * or XML file chosen through a dialog or dropped on the form. LoadData fills _sourceItems (local)
 * and _targetItems (file), then PreviewData turns them into one of three views matched by ImdbId
 * and rebinds the grid through _items. Switching radio buttons reruns PreviewData on the same two
 * lists without reading anything again. Colorize and PreviewDiff colour grid cells, so they must
 * run after the DataSource is assigned. The radio group and search box stay disabled until a load
 * succeeds.
 */
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.Providers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Dapper;

namespace MovieCollection.Forms;

public partial class CompareForm : BaseForm
{
    /// <summary>
    /// The grid's DataSource: one instance, cleared and refilled on every preview.
    /// </summary>
    private readonly SortableBindingList<MovieCompareViewModel> _items;
    private readonly List<MovieCompareViewModel> _sourceItems;
    private readonly List<MovieCompareViewModel> _targetItems;
    /// <summary>
    /// Shared by the legend panels and the cells PreviewDiff paints.
    /// </summary>
    private readonly Color _higherColor = Color.LightGreen;
    private readonly Color _lowerColor = Color.MistyRose;

    public CompareForm()
    {
        InitializeComponent();
        SetControlsState(false);

        _items = new SortableBindingList<MovieCompareViewModel>();
        _sourceItems = new List<MovieCompareViewModel>();
        _targetItems = new List<MovieCompareViewModel>();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        panel_title.BackColor = AccentColor;
        dataGridViewCompare.DefaultCellStyle.SelectionBackColor = AccentColor;
        seriesPanel.BackColor = Program.UserSettings.Current.MovieList.SeriesColor;
        higherQualityPanel.BackColor = _higherColor;
        lowerQualityPanel.BackColor = _lowerColor;
    }

    /// <summary>
    /// Chooses a reader by extension, ignoring case; any other extension yields an empty list.
    /// </summary>
    private static IEnumerable<MovieCompareViewModel> GetFromFile(string filePath)
    {
        string extension = Path.GetExtension(filePath);
        if (extension.Equals(".json", StringComparison.OrdinalIgnoreCase))
        {
            return GetFromJson(filePath);
        }

        if (extension.Equals(".xml", StringComparison.OrdinalIgnoreCase))
        {
            return GetFromXml(filePath);
        }

        return Enumerable.Empty<MovieCompareViewModel>();
    }

    private static IEnumerable<MovieCompareViewModel> GetFromJson(string filePath)
    {
        string json = File.ReadAllText(filePath);
        return JsonConvert.DeserializeObject<IEnumerable<MovieCompareViewModel>>(json);
    }

    private static IEnumerable<MovieCompareViewModel> GetFromXml(string filePath)
    {
        // A null resolver stops the reader from fetching external DTDs or entities.
        var xmlReaderSettings = new XmlReaderSettings { XmlResolver = null };
        using var ds = new DataSet();
        using (var reader = XmlReader.Create(filePath, xmlReaderSettings))
        {
            ds.ReadXml(reader);
        }

        // Only the first table is read; its rows must carry the m_ columns that GetViewModels
        // reads.
        return GetViewModels(ds.Tables[0].Rows);
    }

    private static IEnumerable<MovieCompareViewModel> GetFromLocal()
    {
        // The column aliases match MovieCompareViewModel property names, which is how Dapper maps
        // them.
        const string sql = "SELECT m_id Id, m_name Name, m_year Year, m_type IsSeries, m_imdbID ImdbId, m_imdbscore ImdbScore, m_rating Rating, m_quality Quality, m_myscore UserScore, m_metascore MetaScore, m_doublage IsDubbed, m_doublelang IsDoubleLanguage, m_rottenscore RottenScore FROM tbl_movies ORDER BY m_name";
        using var connection = new SqlConnection(Program.ConnectionString);
        // Dapper buffers results by default, so every row is read before the connection is
        // disposed.
        return connection.Query<MovieCompareViewModel>(sql);
    }

    private void LoadData(string fileName)
    {
        try
        {
            // Both sources are read before the fields are cleared, so a failed query or file read
            // leaves the earlier lists in place. XML rows are mapped lazily, though, and only
            // inside AddRange.
            var sourceItems = GetFromLocal();
            var targetItems = GetFromFile(fileName);

            _sourceItems.Clear();
            _sourceItems.AddRange(sourceItems);

            _targetItems.Clear();
            _targetItems.AddRange(targetItems);

            PreviewData();
            SetControlsState(true);
            txt_search.Select();
            SetStatus("با استفاده از گزینه های سمت راست پنجره می\u200Cتوانید نحوه نمایش را تغییر دهید.\u200F", false);
        }
        catch (XmlException exception)
        {
            _ = MessageBox.Show($"ممکن است فایل انتخاب شده ناقص باشد.\u200F\n{exception.Message}", @"خطا در هنگام خواندن اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        catch (Exception exception)
        {
            _ = MessageBox.Show(exception.Message, @"در هنگام خواندن اطلاعات خطایی رخ داده است", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }

    private void PreviewData()
    {
        bool previewDiff = false;

        // These are lazy projections. Each Contains call rescans the other list, so 500 local and
        // 300 file items mean up to 150,000 comparisons.
        var sources = _sourceItems.Select(x => x.ImdbId);
        var targets = _targetItems.Select(x => x.ImdbId);

        IEnumerable<MovieCompareViewModel> newItems = null;

        if (rdo_missing.Checked)
        {
            // With local {tt1, tt2} and file {tt2, tt3}: this view shows tt3, duplicates shows
            // tt2, and theirs shows tt1.
            newItems = _targetItems.Where(x => !sources.Contains(x.ImdbId));
        }
        else if (rdo_duplicates.Checked)
        {
            newItems = _targetItems.Where(x => sources.Contains(x.ImdbId));
            previewDiff = true;
        }
        else if (rdo_theirs.Checked)
        {
            newItems = _sourceItems.Where(x => !targets.Contains(x.ImdbId));
        }

        // Items are the same objects held in the source lists, so the values set below stay on
        // them across views.
        _items.Clear();
        foreach (MovieCompareViewModel item in newItems)
        {
            // In the missing view nothing matches, so UserQuality is null. In the theirs view the
            // item matches itself.
            item.UserQuality = _sourceItems.FirstOrDefault(s => s.ImdbId == item.ImdbId)?.Quality;
            item.UserQualityStatus = GetQualityStatus(item);

            _items.Add(item);
        }

        // Stops the grid adding columns of its own; the designer columns bind through
        // DataPropertyName.
        dataGridViewCompare.AutoGenerateColumns = false;
        dataGridViewCompare.DataSource = _items;

        groupBoxMovies.Text = $"تعداد: {_items.Count}";

        ColumnUserQuality.Visible = previewDiff;

        if (Program.UserSettings.Current.MovieList.SeriesColorEnabled)
        {
            Colorize();
        }

        // Runs after Colorize because a cell's own Style overrides the series colour set on the
        // row.
        if (previewDiff)
        {
            PreviewDiff();
        }
    }

    /// <summary>
    /// A positive status means the local copy scores higher: the file's quality cell turns
    /// MistyRose and the user's turns LightGreen. Equal scores keep the default colours.
    /// </summary>
    private void PreviewDiff()
    {
        for (int i = 0; i < dataGridViewCompare.Rows.Count; i++)
        {
            DataGridViewRow row = dataGridViewCompare.Rows[i];
            var item = (MovieCompareViewModel)row.DataBoundItem;

            if (item.UserQualityStatus > 0)
            {
                row.Cells[ColumnQuality.Index].Style.BackColor = _lowerColor;
                row.Cells[ColumnUserQuality.Index].Style.BackColor = _higherColor;
            }
            else if (item.UserQualityStatus < 0)
            {
                row.Cells[ColumnQuality.Index].Style.BackColor = _higherColor;
                row.Cells[ColumnUserQuality.Index].Style.BackColor = _lowerColor;
            }
        }
    }

    /// <summary>
    /// Returns 1 if the local quality scores higher than the file's, -1 if lower, and 0 if equal.
    /// For example, a file score of 3 against a local score of 5 gives 1.
    /// </summary>
    private static int GetQualityStatus(MovieCompareViewModel item)
    {
        var quality = QualityProvider.GetQualityScore(item.Quality);
        var userQuality = QualityProvider.GetQualityScore(item.UserQuality);

        if (userQuality > quality)
        {
            return 1;
        }

        if (userQuality < quality)
        {
            return -1;
        }

        return 0;
    }

    private void ImportButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = null;
        try
        {
            openFileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Title = "لطفاً یک فایل را انتخاب کنید.\u200F",
                Filter = "Export Files (*.json;*.xml)|*.json;*.xml",
                RestoreDirectory = true
            };
            // Cancelling leaves the data already shown untouched.
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            LoadData(openFileDialog.FileName);
        }
        finally
        {
            // The dialog is disposed even if loading throws.
            openFileDialog?.Dispose();
        }
    }

    private void SetControlsState(bool value)
    {
        groupBox1.Enabled = value;
        txt_search.Enabled = value;
    }

    /// <summary>
    /// Lazily builds rows that fill only five fields. bool.Parse accepts only "True" or "False" in
    /// any case; other text throws FormatException, which LoadData reports.
    /// </summary>
    private static IEnumerable<MovieCompareViewModel> GetViewModels(DataRowCollection rows)
    {
        foreach (DataRow row in rows)
        {
            yield return new MovieCompareViewModel
            {
                Name = row["m_name"].ToString(),
                Year = row["m_year"].ToString(),
                IsSeries = bool.Parse(row["m_type"].ToString()),
                ImdbId = row["m_imdbID"].ToString(),
                Quality = row["m_quality"].ToString()
            };
        }
    }

    /// <summary>
    /// Paints series rows with the user's chosen colour. Clearing the selection keeps the first
    /// row's highlight from hiding that colour.
    /// </summary>
    private void Colorize()
    {
        dataGridViewCompare.SuspendLayout();

        for (int i = 0; i < dataGridViewCompare.Rows.Count; i++)
        {
            DataGridViewRow row = dataGridViewCompare.Rows[i];
            var item = (MovieCompareViewModel)row.DataBoundItem;
            if (item.IsSeries)
            {
                row.DefaultCellStyle.BackColor = Program.UserSettings.Current.MovieList.SeriesColor;
            }
        }

        dataGridViewCompare.ResumeLayout();
        dataGridViewCompare.ClearSelection();
    }

    /// <summary>
    /// Reacts only to the select button column and skips header clicks.
    /// </summary>
    private async void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
        {
            return;
        }

        if (e.ColumnIndex != btn_select.Index)
        {
            return;
        }

        var row = dataGridViewCompare.Rows[e.RowIndex];
        var item = (MovieCompareViewModel)row.DataBoundItem;

        // If the movie exists locally, its editor opens. Otherwise the search form opens, preset
        // to search by this IMDb id as soon as it loads.
        long? movieId = await MovieDataStore.GetMovieIdByImdbIdAsync(item.ImdbId);
        if (movieId.HasValue)
        {
            using var form = new MovieForm(movieId.Value);
            _ = form.ShowDialog(this);
        }
        else
        {
            using var form = new SearchAndSaveForm();
            form.SetSearch(SearchBy.ImdbId, item.ImdbId, null);
            form.SetSearchOnLoad(true);
            _ = form.ShowDialog(this);
        }
    }

    private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.ColumnIndex == ColumnName.Index && e.RowIndex >= 0)
        {
            // Applies to name cells only, passing whether the row is selected.
            e.PaintRtl(dataGridViewCompare.Rows[e.RowIndex].Selected);
        }
    }

    /// <summary>
    /// Selects the first row whose name starts with the typed text, ignoring case, and scrolls to
    /// it. Empty text matches the first row.
    /// </summary>
    private void SearchByName_TextChanged(object sender, EventArgs e)
    {
        dataGridViewCompare.ClearSelection();
        foreach (DataGridViewRow row in dataGridViewCompare.Rows)
        {
            if (row.Cells[ColumnName.Name].Value.ToString().StartsWith(txt_search.Text, StringComparison.InvariantCultureIgnoreCase))
            {
                row.Selected = true;
                dataGridViewCompare.FirstDisplayedScrollingRowIndex = row.Index;
                break;
            }
        }
    }

    /// <summary>
    /// Shared by all three radios. A switch raises CheckedChanged on both the old and the new
    /// button, so PreviewData runs twice.
    /// </summary>
    private void RadioButton_CheckedChanged(object sender, EventArgs e)
    {
        PreviewData();
    }

    private void SetStatus(string text, bool isError = false)
    {
        lbl_status.Text = text;
        // Errors show in crimson and other messages in the normal text colour.
        lbl_status.ForeColor = isError ? Color.Crimson : SystemColors.ControlText;
    }

    private void Form_DragEnter(object sender, DragEventArgs e)
    {
        // Accepts only file drops.
        e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void Form_DragDrop(object sender, DragEventArgs e)
    {
        // Only the first dropped file is used; its extension is checked against the same two that
        // GetFromFile reads.
        string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

        string[] extensions = { ".json", ".xml" };
        string extension = Path.GetExtension(files[0]);
        if (!extensions.Any(x => x.Equals(extension, StringComparison.OrdinalIgnoreCase)))
        {
            SetStatus("فرمت فایل انتخاب شده پشتیبانی نمی\u200Cشود.\u200F", true);
            return;
        }

        LoadData(files[0]);
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets Escape reach the form even when a child control has focus.
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }
}
