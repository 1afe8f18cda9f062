/*
 * Loads stored movies from the database and shows them in a list whose layout and columns come
 * from the user's list settings. The SetFilter methods set fields that LoadMovies turns into a SQL
 * WHERE clause; their effect starts at the next LoadMovies, and Form_Load runs the first one.
 * LoadMovies caches the rows in _movies, and ShowMovies renders that cache, applying the search
 * text, columns and posters without querying again. Menu and double-click actions work on the
 * selected row, and those that can change data call LoadMovies afterwards, while the options and
 * layout actions only call ShowMovies.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using MovieCollection.Providers;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The stored movies and series, filtered, searched and sorted, in the classic or the poster layout.</summary>
    public partial class MoviesListForm : BaseForm
    {
        /// <summary>
        /// Null means no type filter; true or false limits the query to series or to non-series.
        /// </summary>
        private bool? _isSeries;
        private bool _isFavorite;
        private bool _sortByDate;
        private SearchType _searchType = SearchType.None;
        private long _searchId;
        /// <summary>
        /// Stays as the previous result, or empty on first load, when the query throws.
        /// </summary>
        private List<MovieQueryViewModel> _movies = new List<MovieQueryViewModel>();

        public MoviesListForm()
        {
            InitializeComponent();
        }

        public void SetFilterByType(bool isSeries)
        {
            _isSeries = isSeries;
            lbl_title.Text = isSeries ? "سریال ها" : "فیلم ها";
        }

        public void SetFilterByFavorite()
        {
            _isFavorite = true;
            lbl_title.Text = "علاقه مندی ها";
        }

        public void SetFilterSortByDate()
        {
            _sortByDate = true;
            lbl_title.Text = "آخرین فیلم های ثبت شده";
        }

        /// <summary>
        /// Like the other SetFilter methods, this overwrites lbl_title, so the last call sets the
        /// title while all the set filters still combine.
        /// </summary>
        public void SetFilterById(SearchType type, long id, string title)
        {
            _searchType = type;
            _searchId = id;
            lbl_title.Text = title;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            panel_title.BackColor = AccentColor;
            LoadMovies();
        }

        private void LoadMovies()
        {
            // Each filter is a fixed SQL fragment joined with AND; for example
            // SetFilterByType(true) plus SetFilterByFavorite gives "WHERE m_type = @IsSeries AND
            // m_isfavorite = 1 ORDER BY m_name".
            var filters = new List<string>();
            if (_isSeries.HasValue)
                filters.Add("m_type = @IsSeries");
            if (_isFavorite)
                filters.Add("m_isfavorite = 1");
            switch (_searchType)
            {
                case SearchType.Actor:
                    filters.Add("m_id IN (SELECT m_id FROM tbl_movie_actors WHERE a_id = @Id)");
                    break;
                case SearchType.Director:
                    filters.Add("m_id IN (SELECT m_id FROM tbl_movie_directors WHERE d_id = @Id)");
                    break;
                case SearchType.Genres:
                    filters.Add("m_id IN (SELECT m_id FROM tbl_movie_genres WHERE g_id = @Id)");
                    break;
                case SearchType.Collection:
                    filters.Add("m_id IN (SELECT m_id FROM tbl_collection_movies WHERE c_id = @Id)");
                    break;
                case SearchType.BaseFolder:
                    filters.Add("f_id = @Id");
                    break;
            }

            // HasSubtitle is the count of the movie's files with file_havesub = 1; column aliases
            // must match the view model's property names for Dapper to map them.
            var query = "SELECT m_id Id, m_name Name, m_year Year, m_rating Rating, m_type IsSeries, m_imdbID ImdbId, m_imdbscore ImdbScore, " +
                        "m_metascore MetaScore, m_myscore UserScore, m_rottenscore RottenScore, m_watched IsWatched, m_quality Quality, " +
                        "m_doublage IsDubbed, m_doublelang IsDoubleLanguage, m_isfavorite IsFavorite, m_isschedule IsSchedule, m_date Date, f_id FolderId, " +
                        "(SELECT COUNT(file_id) FROM tbl_files WHERE tbl_files.m_id = tbl_movies.m_id AND file_havesub = 1) HasSubtitle FROM tbl_movies" +
                        (filters.Any() ? " WHERE " + string.Join(" AND ", filters) : string.Empty) +
                        (_sortByDate ? " ORDER BY m_date DESC" : " ORDER BY m_name");
            try
            {
                using var connection = new SqlConnection(Program.ConnectionString);
                // Both parameters are always supplied, and SQL ignores the ones no filter uses;
                // IsSeries falls back to false only when no type filter exists.
                _movies = connection.Query<MovieQueryViewModel>(query, new { IsSeries = _isSeries ?? false, Id = _searchId }).AsList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error while loading movies.");
                ShowRightAlignedMessageBox(ex.Message, "خطایی غیر منتظره رخ داده است.‏", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs even after a failed query, so the list shows whatever _movies already held.
            ShowMovies();
        }

        private void ShowMovies()
        {
            var settings = Program.UserSettings.Current.MovieList;
            var text = txt_search.Text.Trim();
            // A case-insensitive substring match on Name; whitespace-only search text is trimmed
            // to empty and matches every movie.
            var movies = _movies.Where(x => text.Length == 0 || x.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            // OrderByDescending is a stable sort, so series move to the top while each group keeps
            // the SQL order by name or date.
            if (settings.ShowSeriesAtTop)
                movies = movies.OrderByDescending(x => x.IsSeries);

            listView1.BeginUpdate();
            listView1.Items.Clear();
            // Columns are rebuilt on every render so changed settings take effect without
            // reopening the form.
            SetColumns(settings);
            listView1.View = settings.Layout == MovieListLayout.PosterView ? View.LargeIcon : View.Details;
            if (settings.Layout == MovieListLayout.PosterView && settings.ShowMovieCover)
                LoadPosters(settings.PosterSizePercentage);
            else
                listView1.LargeImageList = null;

            foreach (var movie in movies)
            {
                // ImageKey is the movie id as text, the same key LoadPosters uses; a movie without
                // a poster file gets no image.
                var item = new ListViewItem(movie.GetDisplayName()) { Tag = movie, ImageKey = movie.Id.ToString() };
                // The first column is the name, carried by the item text and without a Tag; every
                // later column's Tag holds the formatter from AddColumn, so subitems line up with
                // the columns in order.
                foreach (ColumnHeader column in listView1.Columns.Cast<ColumnHeader>().Skip(1))
                    item.SubItems.Add(((Func<MovieQueryViewModel, string>)column.Tag)(movie));
                if (movie.IsSeries && settings.SeriesColorEnabled)
                    item.BackColor = settings.SeriesColor;
                listView1.Items.Add(item);
            }
            listView1.EndUpdate();
            lbl_count.Text = $"{listView1.Items.Count} مورد";
        }

        private void SetColumns(Models.MovieListSettings settings)
        {
            listView1.Columns.Clear();
            listView1.Columns.Add("نام", 320);
            // The year column is always shown; the others depend on their setting.
            AddColumn("سال", m => m.Year, true);
            AddColumn("کیفیت", m => m.Quality, settings.ShowQualityColumn);
            AddColumn("زیرنویس", m => m.HasSubtitle ? "✓" : string.Empty, settings.ShowSubtitleColumn);
            AddColumn("دیده شده", m => m.IsWatched ? "✓" : string.Empty, settings.ShowWatchedColumn);
            AddColumn("دوبله", m => m.IsDubbed ? "✓" : string.Empty, settings.ShowDoublageColumn);
            AddColumn("دو زبانه", m => m.IsDoubleLanguage ? "✓" : string.Empty, settings.ShowDoubleLanguageColumn);
            AddColumn("رده سنی", m => m.Rating, settings.ShowRatingColumn);
            AddColumn("IMDb", m => m.ImdbScore?.ToString("N1"), settings.ShowImdbColumn);
            AddColumn("امتیاز من", m => m.UserScore > 0 ? m.UserScore.ToString() : string.Empty, settings.ShowUserRateColumn);
            AddColumn("Metascore", m => m.MetaScore?.ToString(), settings.ShowMetaColumn);
            AddColumn("Rotten", m => m.RottenScore.HasValue ? $"{m.RottenScore}%" : string.Empty, settings.ShowRottenColumn);
        }

        /// <summary>
        /// The formatter is kept in the column's Tag and read back in ShowMovies to fill each row's
        /// cell for that column.
        /// </summary>
        private void AddColumn(string text, Func<MovieQueryViewModel, string> value, bool isVisible)
        {
            if (isVisible)
                listView1.Columns.Add(new ColumnHeader { Text = text, Width = 80, Tag = value });
        }

        private void LoadPosters(int percentage)
        {
            // Size scales a 100 by 150 base by the percentage, each side capped at 256; at 200
            // percent this gives 200 by 300, cut to 200 by 256.
            var images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(Math.Min(256, 100 * percentage / 100), Math.Min(256, 150 * percentage / 100)) };
            // Posters are loaded for every cached movie, not only those matching the search, so
            // typing in the search box does not need new images.
            foreach (var movie in _movies)
            {
                var path = MoviesHelper.GetMoviePosterFilePath(movie.Id);
                if (!File.Exists(path))
                    continue;
                // The image is copied into a new Bitmap so the one opened from the file can be
                // disposed, which releases the lock GDI+ keeps on the file.
                using (var image = new Bitmap(path))
                    images.Images.Add(movie.Id.ToString(), new Bitmap(image));
            }
            // The old list is disposed before being replaced so its bitmaps are released on each
            // re-render.
            listView1.LargeImageList?.Dispose();
            listView1.LargeImageList = images;
        }

        /// <summary>
        /// Null when no row is selected; MultiSelect is off, so there is at most one.
        /// </summary>
        private MovieQueryViewModel SelectedMovie => listView1.SelectedItems.Count > 0 ? (MovieQueryViewModel)listView1.SelectedItems[0].Tag : null;

        private void SearchTextBox_TextChanged(object sender, EventArgs e) => ShowMovies();

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Any action value not listed, including the default, opens the view dialog.
            switch (Program.UserSettings.Current.MovieList.DoubleClickOnMovieAction)
            {
                case MovieListAction.OpenFileManager:
                    FileManagerMenu_Click(sender, e);
                    break;
                case MovieListAction.OpenEdit:
                    EditMenu_Click(sender, e);
                    break;
                case MovieListAction.PlayMovie:
                    PlayMenu_Click(sender, e);
                    break;
                case MovieListAction.OpenMovieDirectory:
                    OpenFolderMenu_Click(sender, e);
                    break;
                default:
                    ViewMenu_Click(sender, e);
                    break;
            }
        }

        private void ViewMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            // The list is reloaded after the dialog closes because the dialog may have changed the
            // movie.
            using (var form = new MovieForm(SelectedMovie.Id))
                form.ShowDialog(this);
            LoadMovies();
        }

        private void EditMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            using (var form = new MovieForm(SelectedMovie.Id))
            {
                form.SetExpandedOnLoad();
                form.ShowDialog(this);
            }
            LoadMovies();
        }

        private void FileManagerMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            using (var form = new FileManagerForm(SelectedMovie.Id))
                form.ShowDialog(this);
            LoadMovies();
        }

        private void PlayMenu_Click(object sender, EventArgs e)
        {
            // Takes the first registered file that still exists on disk; no selection or no
            // existing file leads to the message instead.
            var path = SelectedMovie == null ? null : MovieFileDataStore.GetFilePathsByMovieId(SelectedMovie.Id).FirstOrDefault(File.Exists);
            if (path == null)
            {
                ShowRightAlignedMessageBox("فایلی برای پخش این فیلم ثبت نشده است.‏", "پخش فیلم", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProcessProvider.LaunchFile(path);
        }

        private void OpenFolderMenu_Click(object sender, EventArgs e)
        {
            var path = SelectedMovie == null ? null : MovieFileDataStore.GetFilePathsByMovieId(SelectedMovie.Id).FirstOrDefault(File.Exists);
            if (path == null)
            {
                ShowRightAlignedMessageBox("فایلی برای این فیلم ثبت نشده است.‏", "باز کردن پوشه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProcessProvider.LaunchDirectorySelectFile(path);
        }

        private async void WatchedMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            // Toggles the flag from the cached row's value, then reloads so the list matches the
            // database.
            await MovieDataStore.SetMovieWatchedAsync(SelectedMovie.Id, !SelectedMovie.IsWatched);
            LoadMovies();
        }

        private async void FavoriteMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            await MovieDataStore.SetMovieFavoriteAsync(SelectedMovie.Id, !SelectedMovie.IsFavorite);
            LoadMovies();
        }

        private async void ScheduleMenu_Click(object sender, EventArgs e)
        {
            if (SelectedMovie == null)
                return;
            await MovieDataStore.SetMovieScheduleAsync(SelectedMovie.Id, !SelectedMovie.IsSchedule);
            LoadMovies();
        }

        private async void DeleteMenu_Click(object sender, EventArgs e)
        {
            // The selection is captured once so the confirmation text and the deleted id refer to
            // the same movie.
            var movie = SelectedMovie;
            if (movie == null || ShowRightAlignedMessageBox($"آیا مایل به حذف «{movie.GetDisplayName()}» هستید؟", "حذف فیلم",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            MovieDataStore.DeleteMovie(movie.Id);
            // After a delete the movie count is read again from the database and the license
            // service is told to refresh its status.
            Program.LicenseService.SetMovieCount(await MovieDataStore.GetMoviesCountAsync(Program.ConnectionString));
            Program.LicenseService.ShouldRefreshStatus = true;
            LoadMovies();
        }

        private void OptionsMenu_Click(object sender, EventArgs e)
        {
            using (var form = new MoviesListOptionsForm())
                form.ShowDialog(this);
            // Options only affect display, so the cached rows are re-rendered without a new query.
            ShowMovies();
        }

        private void LayoutMenu_Click(object sender, EventArgs e)
        {
            var settings = Program.UserSettings.Current.MovieList;
            // The layout toggles between poster and classic and is saved before re-rendering, so
            // it persists for later openings.
            settings.Layout = settings.Layout == MovieListLayout.PosterView ? MovieListLayout.Classic : MovieListLayout.PosterView;
            Program.UserSettings.Save();
            ShowMovies();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while the list or search box has
            // focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
