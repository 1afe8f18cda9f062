/*
 * Search kinds; None is zero, the default, before five named kinds.
 */
namespace MovieCollection.Models.Enums;

public enum SearchType
{
    None,
    Actor,
    Director,
    Collection,
    Genres,
    BaseFolder
}
