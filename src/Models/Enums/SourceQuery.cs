/*
 * Four query sources; Actors is zero and thus the default value.
 */
namespace MovieCollection.Models.Enums;

public enum SourceQuery
{
    Actors,
    Directors,
    Genres,
    Folders
}
