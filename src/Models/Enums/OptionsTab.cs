/*
 * Options tabs with one member, Folders, set to 1; zero unnamed.
 */
namespace MovieCollection.Models.Enums;

public enum OptionsTab
{
    Folders = 1
}
