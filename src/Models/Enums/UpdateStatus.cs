/*
 * Update status values; NoUpdate is zero and thus the default.
 */
namespace MovieCollection.Models.Enums;

public enum UpdateStatus
{
    NoUpdate,
    Available,
    Beta
}
