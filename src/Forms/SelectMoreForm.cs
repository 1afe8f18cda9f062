/*
 * Lists search results as a poster grid. SetValues fills the rows, and once the form is shown the
 * posters are downloaded one at a time and attached by row index. A double-click raises
 * ItemDoubleClick when a caller has subscribed; otherwise it acts like the select button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Models;
using MovieCollection.Models.ViewModels;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Shows search results as posters; the user picks one.</summary>
    public partial class SelectMoreForm : BaseForm
    {
        /// <summary>
        /// Kept in the same order as listView1's items, since posters are matched to list rows by
        /// index.
        /// </summary>
        private List<PosterItemViewModel> _items = new List<PosterItemViewModel>();

        public SelectMoreForm()
        {
            InitializeComponent();
        }

        /// <summary>Raised on a double-click when the caller handles it; otherwise a double-click selects.</summary>
        public event EventHandler<PosterItemClickEventArgs> ItemDoubleClick;

        public PosterItemViewModel SelectedItem { get; private set; }

        public void SetTitle(string title)
        {
            lbl_title.Text = title;
        }

        public void SetStatus(string text, bool isError)
        {
            lbl_status.Text = text;
            lbl_status.ForeColor = isError ? Color.Red : SystemColors.ControlText;
        }

        public void SetValues(IEnumerable<PosterItemViewModel> items)
        {
            _items = items.ToList();
            listView1.Items.Clear();
            for (var i = 0; i < _items.Count; i++)
            {
                listView1.Items.Add(new ListViewItem(_items[i].Text) { Tag = _items[i] });
            }
        }

        private async void Form_Shown(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            // Posters load one after another, and the loop stops once the form is disposed. An
            // empty URL leaves that row without an image.
            for (var i = 0; i < _items.Count && !IsDisposed; i++)
            {
                if (string.IsNullOrEmpty(_items[i].ImageUrl))
                    continue;
                try
                {
                    var bytes = await Program.HttpClient.GetByteArrayAsync(_items[i].ImageUrl);
                    // The form may have been closed while the download was awaited, so its
                    // controls are not touched after that.
                    if (IsDisposed)
                        return;
                    // The row index doubles as the image key; for example, the third item is
                    // stored under "2".
                    imageList1.Images.Add(i.ToString(), Image.FromStream(new MemoryStream(bytes)));
                    listView1.Items[i].ImageKey = i.ToString();
                }
                catch (Exception ex)
                {
                    // A failed poster is only logged, and the loop goes on to the next item.
                    Log.Error(ex, "Error while loading poster {Url}.", _items[i].ImageUrl);
                }
            }
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // With nothing selected the form stays open and shows a red status message.
            if (listView1.SelectedItems.Count == 0)
            {
                SetStatus("لطفاً یک مورد را انتخاب کنید.‏", true);
                return;
            }

            SelectedItem = (PosterItemViewModel)listView1.SelectedItems[0].Tag;
            Close();
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;

            // A subscribed handler takes over: the form stays open and SelectedItem is not set.
            if (ItemDoubleClick != null)
                ItemDoubleClick(this, new PosterItemClickEventArgs((PosterItemViewModel)listView1.SelectedItems[0].Tag));
            else
                SelectButton_Click(sender, e);
        }
    }
}
