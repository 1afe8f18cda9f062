/*
 * A dialog for picking strings from a list. Callers load the full list with SetItems, the
 * pre-checked names with SetSelected and the captions with SetTitle before showing it. On load and
 * on every search edit, PreviewItems filters the items by a case-insensitive substring, rebinds
 * the grid, re-marks the selected rows and refreshes both counts. Clicking a row's button or
 * checkbox toggles that name in SelectedItems, and because the grid is re-marked from this list
 * after each rebind, choices survive filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Models.ViewModels;

namespace MovieCollection.Forms;

public partial class SelectItemsForm : BaseForm
{
    /// <summary>
    /// May hold names that are not in _items; these count in lbl_count but never appear as rows.
    /// </summary>
    public List<string> SelectedItems { get; } = [];
    private readonly List<ItemViewModel> _items = [];

    public SelectItemsForm()
    {
        InitializeComponent();
    }

    public void SetItems(IEnumerable<string> items)
    {
        _items.Clear();
        _items.AddRange(items.Select(x => new ItemViewModel
        {
            Name = x
        }));
    }

    public void SetSelected(IEnumerable<string> items)
    {
        SelectedItems.Clear();
        SelectedItems.AddRange(items);
    }

    public void SetTitle(string title, string text)
    {
        lbl_title.Text = title;
        Text = text;
    }

    private void Form_Load(object sender, EventArgs e)
    {
        dataGridView1.DefaultCellStyle.SelectionBackColor = AccentColor;

        lbl_countTitle.ForeColor = AccentColor;
        panel_title.BackColor = AccentColor;

        PreviewItems();
        txt_search.Select();
    }

    private void PreviewItems(string search = null)
    {
        var query = _items.AsQueryable();

        // A null or empty search shows every item.
        if (!string.IsNullOrEmpty(search))
            query = query.Where(x => x.Name.Contains(search, StringComparison.OrdinalIgnoreCase));

        dataGridView1.AutoGenerateColumns = false;
        // Rebinding to a new list drops all check states and row colours, so PreviewSelected must
        // run after this.
        dataGridView1.DataSource = query.ToList();
        dataGridView1.ClearSelection();

        PreviewSelected();
        PreviewCount();
    }

    private void PreviewSelected()
    {
        foreach (var item in SelectedItems)
        {
            var row = dataGridView1.Rows
                .Cast<DataGridViewRow>()
                .FirstOrDefault(r => (string)r.Cells[ColumnName.Name].Value == item);

            if (row == null)
                continue;

            row.Cells[ColumnCheck.Name].Value = true;

            row.DefaultCellStyle.BackColor = Color.Lavender;
        }
    }

    private void PreviewCount()
    {
        lbl_count.Text = SelectedItems.Count.ToString(CultureInfo.InvariantCulture);
        groupBox1.Text = @"تعداد: " + dataGridView1.Rows.Count.ToString(CultureInfo.InvariantCulture);
    }

    private void AcceptButton_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a modal form closes it, and SelectedItems then holds the choice.
        DialogResult = DialogResult.OK;
    }

    private void SelectNoneButton_Click(object sender, EventArgs e)
    {
        SelectedItems.Clear();
        // If the box is already empty, no TextChanged fires, so the next call is what refreshes
        // the grid.
        txt_search.Clear();
        PreviewItems();
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        PreviewItems(txt_search.Text);
    }

    private void DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;

        var row = dataGridView1.Rows[e.RowIndex];
        var item = row.DataBoundItem as ItemViewModel;

        if (e.ColumnIndex == ColumnButton.Index ||
            e.ColumnIndex == ColumnCheck.Index)
        {
            // A cell that was never set holds null, which Convert.ToBoolean reads as false, so the
            // first click selects the row.
            var isSelect = Convert.ToBoolean(row.Cells[ColumnCheck.Name].Value);
            row.Cells[ColumnCheck.Name].Value = !isSelect;

            if (!isSelect)
            {
                SelectedItems.Add(item.Name);
                row.DefaultCellStyle.BackColor = Color.Lavender;
            }
            else
            {
                // Removes every copy of the name, including duplicates passed to SetSelected.
                SelectedItems.RemoveAll(x => x.Equals(item.Name));
                row.DefaultCellStyle.BackColor = Color.White;
            }

            dataGridView1.ClearSelection();
            PreviewCount();
        }
    }

    private void DataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.RowIndex == -1) return;

        // Only name-column cells go to PaintRtl, along with whether their row is selected.
        if (e.ColumnIndex == dataGridView1.Columns[ColumnName.Name].Index)
            e.PaintRtl(dataGridView1.Rows[e.RowIndex].Selected);
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            Close();
    }
}
