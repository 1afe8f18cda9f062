/*
 * How a form closed; the default, zero, is OK, not Cancel.
 */
namespace MovieCollection.Models.Enums;

public enum FormCloseStatus
{
    OK,
    Cancel
}
