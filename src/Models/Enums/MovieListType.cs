/*
 * Movie list kinds; None is zero, then Favorite and Schedule.
 */
namespace MovieCollection.Models.Enums;

public enum MovieListType
{
    None,
    Favorite,
    Schedule
}
