/*
 * Single-line input dialog; the caller sets the title, icon, description and default text before
 * showing it. OK stores the trimmed text in SelectedText, which stays null if the window closes
 * another way.
 */
using System;
using System.Drawing;

namespace MovieCollection.Forms
{
    /// <summary>Asks the user for one name (a title, a new item's name, a search keyword).</summary>
    public partial class SelectNameForm : BaseForm
    {
        public SelectNameForm()
        {
            InitializeComponent();
        }

        public string SelectedText { get; private set; }

        public void SetTitle(string title, string englishTitle)
        {
            // The English title goes to the window caption, the other to the coloured header.
            Text = englishTitle;
            lbl_title.Text = title;
        }

        public void SetIcon(Image image) => pictureBox1.Image = image;

        public void SetDescription(string text) => lbl_description.Text = text;

        public void SetDefaultValue(string value) => txt_name.Text = value;

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            SelectedText = txt_name.Text.Trim();
            Close();
        }
    }
}
