/*
 * Left, right or center alignment for export; Left is default.
 */
namespace MovieCollection.Models.Enums;

public enum ExportAlignment
{
    Left,
    Right,
    Center
}
