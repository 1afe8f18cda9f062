/*
 * Export page orientation, portrait or landscape; Portrait is the default.
 */
namespace MovieCollection.Models.Enums;

public enum ExportPageOrientation
{
    Portrait,
    Landscape
}
