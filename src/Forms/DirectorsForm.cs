/*
 * Supplies directors to the shared entity list form. A Dapper query returns each director's id,
 * name and movie count, sorted by name, and rename and delete go through DirectorDataStore.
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
    public class DirectorsForm : EntityListForm
    {
        public DirectorsForm()
        {
            SetTitle("کارگردانان", "Directors");
        }

        /// <summary>
        /// Count comes from a correlated subquery over tbl_movie_directors, so a director with no
        /// movies shows 0.
        /// </summary>
        protected override IEnumerable<object> GetItems(IDbConnection connection) => connection.Query<DirectorViewModel>(
            "SELECT d_id Id, d_name Name, (SELECT COUNT(m_id) FROM tbl_movie_directors WHERE tbl_movie_directors.d_id = tbl_directors.d_id) Count FROM tbl_directors ORDER BY d_name");

        protected override SearchType SearchType => SearchType.Director;

        protected override Task RenameAsync(long id, string name) => DirectorDataStore.UpdateDirectorAsync(id, name);

        protected override Task DeleteAsync(long id) => DirectorDataStore.DeleteDirectorAsync(id);
    }
}
