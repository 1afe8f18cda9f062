using Manina.Windows.Forms;
using MovieCollection.MovieLibrary.Models;

namespace MovieCollection
{
    internal static class ActorExtensions
    {
        /// <summary>The actor as an item of the cast list: the actor's picture and name.</summary>
        public static ImageListViewItem GetListViewItem(this ActorViewModel actor)
        {
            return new ImageListViewItem(actor.ImageUrl, actor.Name);
        }
    }
}
