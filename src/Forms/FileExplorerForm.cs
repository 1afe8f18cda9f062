/*
 * Shows the supported movie files found by PathProvider under the given folder, ordered by full
 * path ignoring case, with each file's path relative to that folder and its size. A double-click
 * stores the chosen file's full path in SelectedFile and closes the form. SelectedFile stays null
 * if the form closes without a pick.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.Providers;

namespace MovieCollection.Forms
{
    /// <summary>Lists the movie files in the movie's folder; the user picks one.</summary>
    public partial class FileExplorerForm : BaseForm
    {
        private readonly string _directory;

        public FileExplorerForm(string directory)
        {
            InitializeComponent();
            _directory = directory;
            Text = directory;
        }

        public string SelectedFile { get; private set; }

        private void Form_Load(object sender, EventArgs e)
        {
            var files = PathProvider.GetFiles(_directory, "*")
                .Where(file => FileTypes.IsMovieTypeSupported(Path.GetExtension(file)))
                .OrderBy(file => file, StringComparer.OrdinalIgnoreCase);
            foreach (var file in files)
                listView1.Items.Add(new ListViewItem(new[] { FileManagerHelper.GetRelativePath(file, _directory), PathProvider.GetDisplaySizeString(new FileInfo(file).Length) }) { Tag = file });
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space selects nothing and is ignored.
            if (listView1.SelectedItems.Count == 0)
                return;

            SelectedFile = (string)listView1.SelectedItems[0].Tag;
            Close();
        }
    }
}
