/*
 * Lists collections with their movie counts through EntityListForm, supplying the query, search
 * type, rename and delete. A second grid shows the selected collection's movies. ShowMembersAsync
 * is the single path that fills that grid: it reads the stored members from SQL and can merge in
 * the collection's online parts that are not already stored. Clicking a row's action button does
 * one of three things: it removes a stored member, links a library movie to the collection, or
 * opens a search-and-save dialog for a movie not yet stored. Each of these ends by reloading the
 * list and the members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dapper;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;
using Serilog;

namespace MovieCollection.Forms
{
    /// <summary>The collections: create, rename, delete, their member movies, and the online collection's parts.</summary>
    public partial class CollectionsForm : EntityListForm
    {
        public CollectionsForm()
        {
            InitializeComponent();
            SetTitle("مجموعه ها", "Collections");
        }

        /// <summary>
        /// Count is a correlated subquery, so a collection with no movies still appears, with 0,
        /// instead of being dropped as an inner join would drop it.
        /// </summary>
        protected override IEnumerable<object> GetItems(IDbConnection connection) => connection.Query<CollectionViewModel>(
            "SELECT c_id Id, c_name Name, (SELECT COUNT(m_id) FROM tbl_collection_movies WHERE tbl_collection_movies.c_id = tbl_collection.c_id) Count FROM tbl_collection ORDER BY c_name");

        protected override SearchType SearchType => SearchType.Collection;

        protected override Task RenameAsync(long id, string name) => CollectionDataStore.UpdateCollectionAsync(id, name);

        protected override Task DeleteAsync(long id) => CollectionDataStore.DeleteCollectionAsync(id);

        private async void NewButton_Click(object sender, EventArgs e)
        {
            using (var form = new SelectNameForm())
            {
                form.SetTitle("مجموعه جدید", "New Collection");
                form.SetDescription("نام مجموعه را وارد کنید.‏");
                form.ShowDialog(this);
                // Closing the dialog with no name, or with only spaces, creates nothing.
                if (string.IsNullOrWhiteSpace(form.SelectedText))
                    return;

                await RunAsync(async () =>
                {
                    // A duplicate name is reported by throwing, which stops the action before
                    // AddNewCollectionAsync runs.
                    if (await CollectionDataStore.IsCollectionExistsAsync(form.SelectedText))
                        throw new Exception("مجموعه ای با این نام قبلاً ثبت شده است.‏");
                    await CollectionDataStore.AddNewCollectionAsync(form.SelectedText);
                }, "خطا در ثبت مجموعه");
            }
        }

        private async void AddMovieButton_Click(object sender, EventArgs e)
        {
            if (!(SelectedItem is { } collection))
                return;

            using (var form = new SelectMovieForm())
            {
                form.ShowDialog(this);
                if (form.SelectedId.HasValue)
                    await RunAsync(() => MovieDataStore.AddMovieToCollectionAsync(form.SelectedId.Value, collection.Id), "خطا در افزودن فیلم");
            }
            // Reloads only the stored members, even when no movie was picked, so any online parts
            // shown before are cleared.
            await ShowMembersAsync(false);
        }

        private async void PartsButton_Click(object sender, EventArgs e) => await ShowMembersAsync(true);

        private async void DataGridView_SelectionChanged(object sender, EventArgs e) => await ShowMembersAsync(false);

        /// <summary>The collection's stored movies, and with <paramref name="online"/> its parts on the online source.</summary>
        private async Task ShowMembersAsync(bool online)
        {
            // With no selection the member grid is emptied instead of keeping another collection's
            // movies.
            if (!(SelectedItem is { } collection))
            {
                dataGridView_movies.DataSource = null;
                return;
            }

            List<CollectionMovieViewModel> movies;
            using (var connection = new SqlConnection(Program.ConnectionString))
            {
                // IsLocal is the literal 1 on every stored row; the click handler uses it to tell
                // stored members from online parts.
                movies = connection.Query<CollectionMovieViewModel>(
                    "SELECT m_id Id, m_name Title, m_year Year, m_imdbID ImdbId, 1 IsLocal, m_watched IsWatched FROM tbl_movies " +
                    "WHERE m_id IN (SELECT m_id FROM tbl_collection_movies WHERE c_id = @Id) ORDER BY m_year", new { collection.Id }).AsList();
            }

            if (online)
            {
                try
                {
                    var parts = await Essentials.GetTheMovieDatabaseProvider().SearchCollectionByNameAsync(collection.Name);
                    // A part is skipped when a stored member has the same title and year. For
                    // example, a stored "X" from 2001 hides the online "X" from 2001, but an
                    // online "X" from 2002 is still added.
                    foreach (var part in parts.Movies.Where(x => !movies.Any(m => m.Title == x.Title && m.Year == x.Year)))
                    {
                        // Added parts keep IsLocal false. Their Id comes from the library lookup
                        // by title and year; the click handler links the movie when Id has a value
                        // and searches online when it does not.
                        movies.Add(new CollectionMovieViewModel
                        {
                            Id = await MovieDataStore.GetMovieIdByNameAsync(part.Title, part.Year),
                            Title = part.Title,
                            Year = part.Year
                        });
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is MovieLibrary.MovieNotFoundException)
                {
                    Log.Error(ex, "Error while getting the collection's parts.");
                    ShowRightAlignedMessageBox(ex.Message, "مجموعه آنلاین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The selection can change during the awaits above, so results for a collection that
            // is no longer selected are dropped instead of overwriting the newer grid.
            if (SelectedItem?.Id != collection.Id)
                return;

            // The designer's columns already bind by DataPropertyName, so auto-generation is off
            // to avoid duplicate columns.
            dataGridView_movies.AutoGenerateColumns = false;
            dataGridView_movies.DataSource = movies;
        }

        private async void MoviesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the action column of a data row count, and only with a collection
            // selected; header clicks carry RowIndex -1.
            if (e.RowIndex < 0 || e.ColumnIndex != ColumnAction.Index || !(SelectedItem is { } collection))
                return;

            var movie = (CollectionMovieViewModel)dataGridView_movies.Rows[e.RowIndex].DataBoundItem;
            if (movie.IsLocal)
            {
                // Stored rows always carry the id read from tbl_movies, so Value is set here.
                await CollectionDataStore.DeleteMovieFromCollectionAsync(collection.Id, movie.Id.Value);
            }
            else if (movie.Id.HasValue)
            {
                await MovieDataStore.AddMovieToCollectionAsync(movie.Id.Value, collection.Id);
            }
            else if (!Program.LicenseService.IsAddMovieAllowed)
            {
                ShowLicenseRequiredMessage();
            }
            else
            {
                using (var form = new SearchAndSaveForm())
                {
                    form.SetCollection(collection.Id, collection.Name);
                    form.SetSearch(SearchBy.MovieName, movie.Title, movie.Year);
                    form.SetSearchOnLoad(true);
                    form.SetCloseFormAfterSave(true);
                    form.ShowDialog(this);
                }
            }

            // LoadItems refreshes the counts in the list. Members reload online when the clicked
            // row was an online part, so the remaining parts stay visible.
            LoadItems();
            await ShowMembersAsync(!movie.IsLocal);
        }
    }
}
