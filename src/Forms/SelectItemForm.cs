/*
 * Shows the actors, directors or genres picked by the ListEditorSource given to the constructor,
 * lets the user filter them by name or add a new one, and returns the row they pick. Form_Load
 * applies AccentColor, fills the grid, then sets the titles and focuses the search box.
 * LoadDataGridView builds a Dapper SqlBuilder query from per-type column and table names and
 * rebinds the grid; search, refresh and add all call it again. Clicking a row's button stores
 * SelectedId and SelectedName and closes the form. Closing any other way leaves both null.
 */
#nullable enable
using Dapper;
using MovieCollection.Data;
using MovieCollection.Models;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MovieCollection.Forms;

public partial class SelectItemForm : BaseForm
{
    private readonly ListEditorSource _type;
    /// <summary>
    /// When set, items already linked to this movie are left out of the list.
    /// </summary>
    private readonly long? _movieId;
    /// <summary>
    /// Filled by SetTitles and used by AddButton_Click as the prefix of the new-item dialog title;
    /// it stays empty until Form_Load has run.
    /// </summary>
    private string _typeName = string.Empty;

    public SelectItemForm(ListEditorSource source, long? movieId = null)
    {
        InitializeComponent();

        _type = source;
        _movieId = movieId;
    }

    public long? SelectedId { get; private set; }

    public string? SelectedName { get; private set; }

    private void Form_Load(object sender, EventArgs e)
    {
        dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;
        lbl_countTitle.ForeColor = AccentColor;
        panel_title.BackColor = AccentColor;

        // The grid loads before SetTitles runs, so an unsupported source throws from
        // LoadDataGridView first, because its throw sits outside the try.
        LoadDataGridView();
        SetTitles();
        txt_search.Select();
    }

    private void SetTitles()
    {
        if (_type == ListEditorSource.Actors)
        {
            _typeName = "بازیگر";
            lbl_title.Text = "انتخاب بازیگر";
            Text = "Select Actor";
            pictureBox1.Image = Properties.Resources.User_Groups_24;
        }
        else if (_type == ListEditorSource.Directors)
        {
            _typeName = "کارگردان";
            lbl_title.Text = "انتخاب کارگردان";
            Text = "Select Director";
            pictureBox1.Image = Properties.Resources.User_Groups_24;
        }
        else if (_type == ListEditorSource.Genres)
        {
            _typeName = "ژانر";
            lbl_title.Text = "انتخاب ژانر";
            Text = "Select Genre";
            pictureBox1.Image = Properties.Resources.Theatre_Mask_24;
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    private void LoadDataGridView(string? searchName = null)
    {
        string id, name, tableName, movieTableName;

        if (_type == ListEditorSource.Actors)
        {
            id = "a_id";
            name = "a_name";
            tableName = "tbl_actors";
            movieTableName = "tbl_movie_actors";
        }
        else if (_type == ListEditorSource.Directors)
        {
            id = "d_id";
            name = "d_name";
            tableName = "tbl_directors";
            movieTableName = "tbl_movie_directors";
        }
        else if (_type == ListEditorSource.Genres)
        {
            id = "g_id";
            name = "g_name";
            tableName = "tbl_genres";
            movieTableName = "tbl_movie_genres";
        }
        else
        {
            throw new NotSupportedException();
        }

        SqlBuilder builder = new();

        // For movie 5, any actor with a tbl_movie_actors row where m_id = 5 is excluded, so the
        // same item cannot be offered twice for one movie.
        if (_movieId != null)
        {
            builder.Where(id + " NOT IN (SELECT " + id + " FROM " + movieTableName + " WHERE m_id = @MovieId)",
                new { MovieId = _movieId });
        }

        if (!String.IsNullOrWhiteSpace(searchName))
        {
            // Wrapping the text in % makes this a contains match, so "ali" becomes "%ali%". The
            // collation makes the match ignore case and accents.
            builder.Where(name + " LIKE @Name COLLATE Persian_100_CI_AI",
                new { Name = "%" + searchName + "%" });
        }

        builder.OrderBy(name);

        var template = builder.AddTemplate(
            "SELECT " + id + " Id, " + name + " Name FROM " + tableName + " /**where**/ " +
            "/**orderby**/");

        try
        {
            using var connection = new SqlConnection(Program.ConnectionString);

            // The columns are aliased as Id and Name so Dapper can map them onto EntityViewModel,
            // whose property names match the grid columns' DataPropertyName.
            var list = connection.Query<EntityViewModel>(template.RawSql, template.Parameters).AsList();

            // Turning off generated columns keeps only the three columns set up in the designer.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = list;

            lbl_count.Text = list.Count.ToString(CultureInfo.InvariantCulture);
        }
        catch (Exception exp)
        {
            MessageBox.Show(exp.Message, "در هنگام دریافت اطلاعات خطایی رخ داده است.\u200F",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

            // After a load error the form closes, and SelectedId stays null.
            Close();
        }
    }

    private async void AddButton_Click(object sender, EventArgs e)
    {
        using var selectForm = new SelectNameForm();

        selectForm.SetTitle(_typeName + " جدید", "New Item");
        selectForm.ShowDialog();

        // Blank text from the name dialog counts as a cancel, and nothing is written.
        if (String.IsNullOrWhiteSpace(selectForm.SelectedText))
        {
            return;
        }

        try
        {
            await AddNewItemAsync(selectForm.SelectedText);

            // Reloads without the search box text, so the new item shows even if the current
            // filter would hide it.
            LoadDataGridView(null);
        }
        catch (Exception exp)
        {
            MessageBox.Show(exp.Message, "در هنگام ثبت خطایی رخ داده است.\u200F",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }

    /// <summary>
    /// Looks the name up before inserting it; a duplicate throws an exception whose message
    /// AddButton_Click shows to the user.
    /// </summary>
    private async Task AddNewItemAsync(string name)
    {
        if (_type == ListEditorSource.Actors)
        {
            var actorId = await ActorDataStore.GetActorIdByNameAsync(name);
            if (actorId.HasValue)
                throw new Exception("بازیگری با این نام قبلاً ثبت شده است.\u200F");

            await ActorDataStore.AddNewActorAsync(name);
        }
        else if (_type == ListEditorSource.Directors)
        {
            var directorId = await DirectorDataStore.GetDirectorIdByNameAsync(name);
            if (directorId.HasValue)
                throw new Exception("کارگردانی با این نام قبلاً ثبت شده است.\u200F");

            await DirectorDataStore.AddNewDirectorAsync(name);
        }
        else if (_type == ListEditorSource.Genres)
        {
            var genreId = await GenreDataStore.GetGenreIdByNameAsync(name);
            if (genreId.HasValue)
                throw new Exception("ژانری با این نام قبلاً ثبت شده است.\u200F");

            await GenreDataStore.AddNewGenreAsync(name);
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    private void RefreshButton_Click(object sender, EventArgs e)
    {
        txt_search.Clear();
        LoadDataGridView();
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        // Each change to the text runs a new database query.
        LoadDataGridView(txt_search.Text);
    }

    private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the column header report RowIndex -1.
        if (e.RowIndex == -1)
            return;

        var item = dataGridView1.Rows[e.RowIndex].DataBoundItem as EntityViewModel;

        // Column 0 is ColumnSelect, the button column; clicks on any other cell do nothing.
        if (e.ColumnIndex == 0)
        {
            SelectedId = item!.Id;
            SelectedName = item.Name;

            Close();
        }
    }

    private void DataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Only data cells of the name column are drawn with PaintRtl, which is told whether the
        // row is selected.
        if (e.ColumnIndex == dataGridView1.Columns[ColumnName.Name]!.Index && e.RowIndex >= 0)
        {
            e.PaintRtl(dataGridView1.Rows[e.RowIndex].Selected);
        }
    }

    /// <summary>
    /// KeyPreview on the form lets Escape reach this handler even while the grid or search box has
    /// focus.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }
}
