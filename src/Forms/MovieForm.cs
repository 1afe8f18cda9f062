/*
 * Loads one movie by id into a detail view, shows its poster and scores, and fills the genre,
 * director, actor, collection and file lists through LoadItemsAsync. Fields stay read-only until
 * Edit is pressed, or until SetExpandedOnLoad has been called before loading. Save checks the name
 * and writes every field back. Each add or remove action, whether through a picker dialog or the
 * context menu shared by the four lists, changes the links in the database and then reloads all
 * lists.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Providers;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>Views one stored movie, and edits its fields, genres, directors, actors and collections.</summary>
    public partial class MovieForm : BaseForm
    {
        private readonly long _movieId;
        /// <summary>
        /// This is read only in Form_Load, so SetExpandedOnLoad has an effect only if it is called
        /// before the form loads.
        /// </summary>
        private bool _isExpanded;

        public MovieForm(long id)
        {
            InitializeComponent();
            _movieId = id;
        }

        /// <summary>Opens the movie ready for editing.</summary>
        public void SetExpandedOnLoad()
        {
            _isExpanded = true;
        }

        private async void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            SetEditable(_isExpanded);

            var movie = await MovieDataStore.GetMovieByIdAsync(_movieId);
            // Null means there is no row for this id. The form closes at once instead of showing
            // empty fields.
            if (movie == null)
            {
                ShowRightAlignedMessageBox("فیلم مورد نظر وجود ندارد. ممکن است قبلاً فیلم را حذف کرده باشید.‏", "مشاهده فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            lbl_title.Text = movie.GetDisplayName();
            txt_name.Text = movie.Name;
            txt_year.Text = movie.Year;
            txt_rating.Text = movie.Rating;
            txt_releasedate.Text = movie.ReleaseDate;
            txt_duration.Text = movie.Duration;
            chk_series.Checked = movie.IsSeries;
            txt_writer.Text = movie.Writers;
            txt_country.Text = movie.Country;
            txt_language.Text = movie.Language;
            txt_plot.Text = movie.Plot;
            txt_awards.Text = movie.Awards;
            txt_notes.Text = movie.Notes;
            // Each missing score prints as a dash. The IMDb score uses one decimal, so 7.84 shows
            // as 7.8 with the current culture's separator.
            lbl_scores.Text = $"IMDb: {movie.ImdbScore?.ToString("N1") ?? "-"}   Metascore: {movie.MetaScore?.ToString() ?? "-"}   Rotten: {movie.RottenScore?.ToString() ?? "-"}   کیفیت: {movie.Quality}";

            var poster = MoviesHelper.GetMoviePosterFilePath(_movieId);
            if (File.Exists(poster))
            {
                // The file is copied into a second Bitmap so the first can be disposed. This
                // releases the file lock while the picture box keeps its own copy.
                using (var image = new Bitmap(poster))
                    pictureBox_cover.Image = new Bitmap(image);
            }

            await LoadItemsAsync();
        }

        /// <summary>
        /// Runs after every add, remove or file-manager visit. It re-queries all five lists rather
        /// than patching the bound ones.
        /// </summary>
        private async System.Threading.Tasks.Task LoadItemsAsync()
        {
            list_genres.DataSource = await MovieDataStore.GetMovieGenresAsync(_movieId);
            list_directors.DataSource = await MovieDataStore.GetMovieDirectorsAsync(_movieId);
            // Actors and collections are queried with Dapper on one connection that Dapper opens
            // and closes itself.
            using (var connection = new SqlConnection(Program.ConnectionString))
            {
                // Actors are ordered by the link row id ma_id, not by name. Collections have no
                // ORDER BY.
                list_actors.DataSource = connection.Query<Data.Models.Actor>(
                    "SELECT tbl_actors.a_id Id, a_name Name FROM tbl_actors INNER JOIN tbl_movie_actors ON tbl_actors.a_id = tbl_movie_actors.a_id WHERE m_id = @MovieId ORDER BY ma_id",
                    new { MovieId = _movieId }).AsList();
                list_collections.DataSource = connection.Query<Data.Models.Collection>(
                    "SELECT tbl_collection.c_id Id, c_name Name FROM tbl_collection INNER JOIN tbl_collection_movies ON tbl_collection.c_id = tbl_collection_movies.c_id WHERE m_id = @MovieId",
                    new { MovieId = _movieId }).AsList();
            }
            list_files.DataSource = MovieFileDataStore.GetFilePathsByMovieId(_movieId);
        }

        /// <summary>
        /// One switch covers both modes. True makes the eleven text boxes and the series box
        /// editable and swaps the Edit button for the save panel; false reverses that.
        /// </summary>
        private void SetEditable(bool value)
        {
            foreach (var textBox in new[] { txt_name, txt_year, txt_rating, txt_releasedate, txt_duration, txt_writer, txt_country, txt_language, txt_plot, txt_awards, txt_notes })
                textBox.ReadOnly = !value;
            chk_series.Enabled = value;
            panel_edit.Visible = value;
            btn_edit.Visible = !value;
        }

        private void EditButton_Click(object sender, EventArgs e) => SetEditable(true);

        private async void SaveButton_Click(object sender, EventArgs e)
        {
            // Only the name is required. The name is trimmed both for the database and for the
            // title.
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                ShowRightAlignedMessageBox("نام فیلم وارد نشده است.‏", "ویرایش فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                await MovieDataStore.UpdateMovieAsync(_movieId, txt_name.Text.Trim(), txt_year.Text, txt_rating.Text, txt_releasedate.Text, txt_duration.Text,
                    chk_series.Checked, txt_writer.Text, txt_country.Text, txt_language.Text, txt_plot.Text, txt_awards.Text, txt_notes.Text);
                lbl_title.Text = txt_name.Text.Trim();
                // The form goes back to read-only only after the update succeeds. On an error, the
                // typed values stay for another try.
                SetEditable(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while saving movie.");
                ShowRightAlignedMessageBox(ex.Message, "خطا در ذخیره فیلم", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void AddGenreButton_Click(object sender, EventArgs e)
        {
            // A null id means the picker returned no choice. The lists are reloaded either way.
            var id = SelectItem(ListEditorSource.Genres);
            if (id.HasValue)
                await GenreDataStore.AddGenreToMovieAsync(_movieId, id.Value);
            await LoadItemsAsync();
        }

        private async void AddDirectorButton_Click(object sender, EventArgs e)
        {
            var id = SelectItem(ListEditorSource.Directors);
            if (id.HasValue)
                await DirectorDataStore.AddDirectorToMovieAsync(_movieId, id.Value);
            await LoadItemsAsync();
        }

        private async void AddActorButton_Click(object sender, EventArgs e)
        {
            // Actors are added by the name in SelectedName, not by id as genres and directors are.
            using (var form = new SelectItemForm(ListEditorSource.Actors, _movieId))
            {
                form.ShowDialog(this);
                if (form.SelectedName != null)
                    await ActorDataStore.AddActorsToMovieAsync(_movieId, new[] { form.SelectedName });
            }
            await LoadItemsAsync();
        }

        /// <summary>
        /// Shows the picker modally for the given source and reads SelectedId before the dialog is
        /// disposed.
        /// </summary>
        private long? SelectItem(ListEditorSource source)
        {
            using (var form = new SelectItemForm(source, _movieId))
            {
                form.ShowDialog(this);
                return form.SelectedId;
            }
        }

        private async void RemoveItemMenu_Click(object sender, EventArgs e)
        {
            // SourceControl is the list box the menu was opened on. The type of that list's
            // selected item decides which link is removed.
            var list = (ListBox)contextMenuStrip1.SourceControl;
            // Any other item, including no selection, matches no case and only triggers a reload.
            switch (list.SelectedItem)
            {
                case Data.Models.Genre genre:
                    MovieDataStore.DeleteGenreFromMovie(_movieId, genre.Id);
                    break;
                case Data.Models.Director director:
                    MovieDataStore.DeleteDirectorFromMovie(_movieId, director.Id);
                    break;
                case Data.Models.Actor actor:
                    MovieDataStore.DeleteActorFromMovie(_movieId, actor.Id);
                    break;
                case Data.Models.Collection collection:
                    // Here the collection id comes first, then the movie id.
                    await CollectionDataStore.DeleteMovieFromCollectionAsync(collection.Id, _movieId);
                    break;
            }
            await LoadItemsAsync();
        }

        private async void AddCollectionButton_Click(object sender, EventArgs e)
        {
            using (var form = new SelectNameForm())
            {
                form.SetTitle("افزودن به مجموعه", "Add to Collection");
                form.SetDescription("نام مجموعه را وارد کنید.‏");
                form.ShowDialog(this);
                // A blank name cancels without a reload.
                if (string.IsNullOrWhiteSpace(form.SelectedText))
                    return;

                // The returned collection id is then linked to this movie.
                var collectionId = await CollectionDataStore.GetOrAddNewCollectionAsync(form.SelectedText);
                await MovieDataStore.AddMovieToCollectionAsync(_movieId, collectionId);
            }
            await LoadItemsAsync();
        }

        private async void FileManagerButton_Click(object sender, EventArgs e)
        {
            using (var form = new FileManagerForm(_movieId))
                form.ShowDialog(this);
            // Reloads after the file manager closes so list_files shows its current paths.
            await LoadItemsAsync();
        }

        private void FilesListBox_DoubleClick(object sender, EventArgs e)
        {
            // Only string items whose file still exists are opened; a stale path is ignored
            // without a message.
            if (list_files.SelectedItem is string path && File.Exists(path))
                ProcessProvider.LaunchFile(path);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
