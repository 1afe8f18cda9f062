/*
 * List editor sources numbered from 1; default zero names no member.
 */
namespace MovieCollection.Models.Enums;

public enum ListEditorSource
{
    Actors = 1,
    Directors = 2,
    Genres = 3
}
