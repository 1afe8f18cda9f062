/*
 * Lets the user tick quality parts from the names in QualityProvider.QualityNames. SetSelected
 * pre-ticks the parts of an existing value, and OkButton_Click joins the ticked names into
 * SelectedItem and ends the dialog with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Providers;

namespace MovieCollection.Forms
{
    /// <summary>Picks the parts of a movie's quality (resolution, release, codec...).</summary>
    public partial class SelectQualityForm : BaseForm
    {
        public SelectQualityForm()
        {
            InitializeComponent();
            checkedListBox1.Items.AddRange(QualityProvider.QualityNames.Cast<object>().ToArray());
        }

        public string SelectedItem { get; private set; }

        public void SetSelected(string quality)
        {
            // Matching is whole-word and case-insensitive. "1080p BluRay" ticks the items 1080p
            // and bluray, unknown parts are ignored, and null unticks everything.
            var parts = (quality ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, parts.Contains((string)checkedListBox1.Items[i], StringComparer.OrdinalIgnoreCase));
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // CheckedItems follows list order, so the result keeps QualityNames order rather than
            // the input's.
            SelectedItem = string.Join(" ", checkedListBox1.CheckedItems.Cast<string>());
            DialogResult = DialogResult.OK;
        }
    }
}
