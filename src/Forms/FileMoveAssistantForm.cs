/*
 * Moves a movie file into a folder built from a chosen base folder, the movie's folder option from
 * the application settings, and season and episode subfolders for series. The combo lists the base
 * folders from MovieFolderDataStore, and each change of selection recomputes DestinationPath and
 * the preview label. The caller can set the title, caption and starting folder before showing the
 * form, and then reads DialogResult and DestinationPath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MovieCollection.Data;
using MovieCollection.Data.Models;
using MovieCollection.Providers;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Moves a movie file that lies outside the base folders into one of them, in the folder the options name.</summary>
    public partial class FileMoveAssistantForm : BaseForm
    {
        private readonly Movie _movie;
        private readonly string _filePath;
        private readonly int _season;
        private readonly int _episode;

        public FileMoveAssistantForm(Movie movie, string filePath, decimal season, decimal episode)
        {
            InitializeComponent();
            _movie = movie;
            _filePath = filePath;
            // The decimal values are cast to int, which drops the fraction: 3.9 becomes 3.
            _season = (int)season;
            _episode = (int)episode;

            cmb_folder.DisplayMember = nameof(MovieFolder.Path);
            cmb_folder.ValueMember = nameof(MovieFolder.Id);
            cmb_folder.DataSource = MovieFolderDataStore.GetMovieFolders();
            // Preset to Cancel so that any close other than a successful move reports Cancel.
            DialogResult = DialogResult.Cancel;
        }

        public string DestinationPath { get; private set; }

        public void SetTitle(string title) => Text = title;

        public void SetCaption(string caption) => lbl_caption.Text = caption;

        /// <summary>
        /// Setting SelectedValue by Id raises SelectedIndexChanged, which refreshes the preview.
        /// </summary>
        public void SetMovieFolder(long folderId) => cmb_folder.SelectedValue = folderId;

        private void Form_Load(object sender, EventArgs e) => PreviewDestination();

        private void FolderComboBox_SelectedIndexChanged(object sender, EventArgs e) => PreviewDestination();

        private void PreviewDestination()
        {
            // With no base folders there is no selected item, so DestinationPath is null and the
            // move button is disabled.
            DestinationPath = cmb_folder.SelectedItem is MovieFolder folder ? GetDestinationPath(folder.Path) : null;
            lbl_destination.Text = DestinationPath ?? "هیچ «مسیر اصلی» ثبت نشده است.‏";
            btn_move.Enabled = DestinationPath != null;
        }

        /// <summary>
        /// For a series with both options set, base folder B gives the movie folder under B, then
        /// "Season 02" and "Episode 05" for season 2, episode 5, then the original file name.
        /// </summary>
        private string GetDestinationPath(string baseFolder)
        {
            var option = Program.UserSettings.Current.Application.GetCreateFolderOption(_movie.IsSeries);
            var directory = FolderProvider.GetFolderPath(_movie, baseFolder, option);
            var moveAssist = Program.UserSettings.Current.MoveAssist;
            if (_movie.IsSeries && moveAssist.CreateSeasonDirectory)
                directory = Path.Combine(directory, $"Season {_season:D2}");
            if (_movie.IsSeries && moveAssist.CreateEpisodeDirectory)
                directory = Path.Combine(directory, $"Episode {_episode:D2}");

            return Path.Combine(directory, Path.GetFileName(_filePath));
        }

        private void MoveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before the move so the user sees a message saying a file with that name
                // already exists at the destination.
                if (File.Exists(DestinationPath))
                    throw new IOException("فایلی با این نام در مسیر مقصد وجود دارد.‏");

                // Creates the whole missing chain of folders, so File.Move gets an existing target
                // folder.
                Directory.CreateDirectory(Path.GetDirectoryName(DestinationPath));
                File.Move(_filePath, DestinationPath);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while moving file.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در انتقال فایل", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
