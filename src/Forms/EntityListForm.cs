/*
 * Base window for lists of named entries with movie counts. Subclasses supply the rows, a search
 * type and rename/delete actions by overriding the virtual members, whose base versions throw.
 * LoadItems fills _items from the database, and ShowItems filters that cache by the search text
 * and rebinds the grid while keeping the selection. Rename and delete run through RunAsync, which
 * reloads afterwards; the movies button opens MoviesListForm filtered by the selected entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MovieCollection.Models.Enums;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>
    /// The list behind the actors, directors, genres and collections windows: entries with their
    /// movie counts, search by name, rename, delete and the entry's movies.
    /// </summary>
    public partial class EntityListForm : BaseForm
    {
        /// <summary>
        /// Unfiltered cache of the last load; typing in the search box filters this list without
        /// querying again.
        /// </summary>
        private List<object> _items = new List<object>();

        public EntityListForm()
        {
            InitializeComponent();
        }

        /// <summary>The entries with their movie counts (the entity's view model: Id, Name and Count).</summary>
        protected virtual IEnumerable<object> GetItems(IDbConnection connection) => throw new NotSupportedException();

        /// <summary>
        /// Passed to MoviesListForm to choose how it filters by the selected entry's Id.
        /// </summary>
        protected virtual SearchType SearchType => SearchType.None;

        protected virtual Task RenameAsync(long id, string name) => throw new NotSupportedException();

        protected virtual Task DeleteAsync(long id) => throw new NotSupportedException();

        /// <summary>
        /// Null when no row is selected; otherwise the Id and Name of the bound row, read by
        /// reflection.
        /// </summary>
        protected (long Id, string Name)? SelectedItem =>
            dataGridView1.SelectedRows.Count > 0 ? (GetId(dataGridView1.SelectedRows[0].DataBoundItem), GetName(dataGridView1.SelectedRows[0].DataBoundItem)) : null;

        /// <summary>
        /// The row type needs a property named Id holding a long, because unboxing to any other
        /// type throws InvalidCastException.
        /// </summary>
        private static long GetId(object item) => (long)item.GetType().GetProperty("Id").GetValue(item);

        /// <summary>
        /// Name is expected non-null, since ShowItems calls IndexOf on it.
        /// </summary>
        private static string GetName(object item) => (string)item.GetType().GetProperty("Name").GetValue(item);

        /// <summary>
        /// The English title goes to the window caption, the other to the coloured header label.
        /// </summary>
        protected void SetTitle(string title, string englishTitle)
        {
            Text = englishTitle;
            lbl_title.Text = title;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;
            LoadItems();
        }

        /// <summary>
        /// ToList runs inside the using block so a lazily built sequence is fully read before the
        /// connection is disposed. If loading fails, the error is logged and shown, _items keeps
        /// the previous list, and ShowItems still runs.
        /// </summary>
        protected void LoadItems()
        {
            try
            {
                using (var connection = new SqlConnection(Program.ConnectionString))
                    _items = GetItems(connection).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while loading items.");
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ShowItems();
        }

        private void ShowItems()
        {
            // Saved before rebinding, which would otherwise lose the selection.
            var selectedId = SelectedItem?.Id;
            var text = txt_search.Text.Trim();
            // Case-insensitive substring match; an empty search matches every row because
            // IndexOf("") returns 0. Example: "ann" keeps "Joanna".
            var items = _items.Where(x => GetName(x).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = items;
            // The previous row is selected again only if it survives the filter; with no earlier
            // selection no row matches.
            if (dataGridView1.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => GetId(x.DataBoundItem) == selectedId) is { } row)
                dataGridView1.CurrentCell = row.Cells[0];
            // Counts the filtered rows, not the whole cache.
            lbl_count.Text = $"تعداد: {items.Count}";
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e) => ShowItems();

        private async void RenameButton_Click(object sender, EventArgs e)
        {
            if (!(SelectedItem is { } item))
                return;

            using (var form = new SelectNameForm())
            {
                form.SetTitle("تغییر نام", "Rename");
                form.SetDescription("نام جدید را وارد کنید.‏");
                form.SetDefaultValue(item.Name);
                form.ShowDialog(this);

                // A null result ends without changes; an empty string is rejected with an error
                // message instead.
                if (form.SelectedText == null)
                    return;

                if (form.SelectedText.Length == 0)
                {
                    ShowRightAlignedMessageBox("نام وارد نشده است.‏", "تغییر نام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                await RunAsync(() => RenameAsync(item.Id, form.SelectedText), "خطا در تغییر نام");
            }
        }

        private async void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!(SelectedItem is { } item) || ShowRightAlignedMessageBox($"آیا مایل به حذف «{item.Name}» هستید؟", "تایید حذف",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            await RunAsync(() => DeleteAsync(item.Id), "حذف امکان پذیر نیست");
        }

        /// <summary>
        /// The action is invoked inside the try block, so a synchronous throw, such as the base
        /// NotSupportedException, is caught too. The list is reloaded whether the action succeeded
        /// or failed.
        /// </summary>
        protected async Task RunAsync(Func<Task> action, string errorCaption)
        {
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                ShowRightAlignedMessageBox(ex.Message, errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            LoadItems();
        }

        private void MoviesButton_Click(object sender, EventArgs e)
        {
            if (!(SelectedItem is { } item))
                return;

            using (var form = new MoviesListForm())
            {
                form.SetFilterById(SearchType, item.Id, item.Name);
                form.ShowDialogAndHideOwner(this);
            }
            // Reloaded after the movies window closes so the counts reflect any changes made
            // there.
            LoadItems();
        }

        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking the header does nothing.
            if (e.RowIndex >= 0)
                MoviesButton_Click(sender, e);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid or search box has
            // focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
