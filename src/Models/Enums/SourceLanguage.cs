/*
 * Two source languages; English is zero and thus the default.
 */
namespace MovieCollection.Models.Enums;

public enum SourceLanguage
{
    English,
    Persian
}
