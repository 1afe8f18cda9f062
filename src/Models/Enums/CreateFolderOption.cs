/*
 * Folder naming choices numbered from 1, so default zero matches none.
 */
namespace MovieCollection.Models.Enums;

public enum CreateFolderOption
{
    NameAndYear = 1,
    YearFolderWithNameAndYear = 2,
    NameOnly = 3
}
