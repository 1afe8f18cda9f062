/*
 * Holds a Unicode character constant used for right-to-left text.
 */
namespace MovieCollection.Constants;

internal static class CharConstants
{
    /// <summary>Right-to-left mark.</summary>
    public const string RLM = "\u200F";
}
