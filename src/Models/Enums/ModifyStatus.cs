/*
 * Requested change to an item; Nothing is zero, the default.
 */
namespace MovieCollection.Models.Enums;

public enum ModifyStatus
{
    Nothing,
    Delete,
    Edit
}
