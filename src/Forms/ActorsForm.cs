/*
 * Actor list screen built on EntityListForm. It supplies the query that loads actors with their
 * movie counts and the search type, and it routes rename and delete to ActorDataStore.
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
    public class ActorsForm : EntityListForm
    {
        public ActorsForm()
        {
            SetTitle("بازیگران", "Actors");
        }

        /// <summary>
        /// Count is a correlated subquery over each actor's links in tbl_movie_actors, so an actor
        /// with no movies gets 0.
        /// </summary>
        protected override IEnumerable<object> GetItems(IDbConnection connection) => connection.Query<ActorViewModel>(
            "SELECT a_id Id, a_name Name, (SELECT COUNT(m_id) FROM tbl_movie_actors WHERE tbl_movie_actors.a_id = tbl_actors.a_id) Count FROM tbl_actors ORDER BY a_name");

        protected override SearchType SearchType => SearchType.Actor;

        protected override Task RenameAsync(long id, string name) => ActorDataStore.UpdateActorAsync(id, name);

        /// <summary>
        /// Throws while the actor still has movies linked, so only actors with Count 0 can be
        /// deleted.
        /// </summary>
        protected override Task DeleteAsync(long id) => ActorDataStore.DeleteActorAsync(id);
    }
}
