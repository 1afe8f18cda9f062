/*
 * Transfer states; NoAction is zero and thus the default value.
 */
namespace MovieCollection.Models.Enums;

public enum FileTransferStatus
{
    NoAction,
    Finished,
    Error,
    InProgress
}
