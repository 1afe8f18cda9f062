/*
 * Outcome of an action; Nothing is zero, the default value.
 */
namespace MovieCollection.Models.Enums;

public enum ActionStatus
{
    Nothing,
    Exit,
    Restart
}
