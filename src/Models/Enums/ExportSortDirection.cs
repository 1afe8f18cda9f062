/*
 * Export sort direction; an unset value reads as Ascending, zero.
 */
namespace MovieCollection.Models.Enums;

public enum ExportSortDirection
{
    Ascending,
    Descending
}
