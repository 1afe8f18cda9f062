/*
 * Five states for automatic adding; Ready is zero, the default.
 */
namespace MovieCollection.Models.Enums;

public enum AutoAddStatus
{
    Ready,
    Exists,
    Unable,
    Success,
    Failed
}
