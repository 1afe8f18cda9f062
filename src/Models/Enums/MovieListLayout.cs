/*
 * Movie list layouts: Classic, the zero default, or PosterView.
 */
namespace MovieCollection.Models.Enums;

public enum MovieListLayout
{
    Classic,
    PosterView
}
