/*
 * Lists genres in the shared list form. Each row carries a genre's id, its name and how many movie
 * links it has, and rename and delete requests go to GenreDataStore.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using MovieCollection.Data;
using MovieCollection.Models.Enums;
using MovieCollection.Models.ViewModels;

namespace MovieCollection.Forms
{
    public class GenresForm : EntityListForm
    {
        public GenresForm()
        {
            SetTitle("ژانرها", "Genres");
        }

        /// <summary>
        /// The correlated subquery counts link rows per genre, so a genre with no movies shows 0.
        /// Rows are sorted by name.
        /// </summary>
        protected override IEnumerable<object> GetItems(IDbConnection connection) => connection.Query<GenreViewModel>(
            "SELECT g_id Id, g_name Name, (SELECT COUNT(m_id) FROM tbl_movie_genres WHERE tbl_movie_genres.g_id = tbl_genres.g_id) Count FROM tbl_genres ORDER BY g_name");

        protected override SearchType SearchType => SearchType.Genres;

        protected override Task RenameAsync(long id, string name) => GenreDataStore.UpdateGenreAsync(id, name);

        protected override Task DeleteAsync(long id) => GenreDataStore.DeleteGenreAsync(id);
    }
}
