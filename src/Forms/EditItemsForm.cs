/*
 * Lets the user edit a list of names in a list box and hands the edited list back to the caller.
 * The caller reads IsConfirmed and ListItems after the dialog closes; only OK sets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Models.Enums;

namespace MovieCollection.Forms
{
    /// <summary>Edits a movie's cast, genres or directors before they are saved.</summary>
    public partial class EditItemsForm : BaseForm
    {
        public EditItemsForm(ListEditorSource source, List<string> items)
        {
            InitializeComponent();
            // Any source other than Actors or Genres gets the directors title.
            Text = source == ListEditorSource.Actors ? "Edit Actors" : source == ListEditorSource.Genres ? "Edit Genres" : "Edit Directors";
            listBox1.Items.AddRange(items.Cast<object>().ToArray());
        }

        public bool IsConfirmed { get; private set; }

        /// <summary>
        /// Stays null until OK is pressed.
        /// </summary>
        public List<string> ListItems { get; private set; }

        private void AddButton_Click(object sender, EventArgs e)
        {
            var name = txt_name.Text.Trim();
            if (name.Length == 0)
                return;

            // Duplicates are skipped using exact, case-sensitive string matching.
            if (!listBox1.Items.Contains(name))
                listBox1.Items.Add(name);
            txt_name.Clear();
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // The selection is copied first, because removing items while enumerating
            // SelectedItems would change that collection mid-loop.
            foreach (var item in listBox1.SelectedItems.Cast<object>().ToList())
                listBox1.Items.Remove(item);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ListItems = listBox1.Items.Cast<string>().ToList();
            IsConfirmed = true;
            Close();
        }
    }
}
