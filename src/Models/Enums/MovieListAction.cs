/*
 * Five actions a movie list can trigger; OpenViewMovie is zero.
 */
namespace MovieCollection.Models.Enums;

public enum MovieListAction
{
    OpenViewMovie,
    OpenFileManager,
    OpenEdit,
    PlayMovie,
    OpenMovieDirectory
}
