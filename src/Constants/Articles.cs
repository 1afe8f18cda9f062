/*
 * Builds the address of a named article under the program's main site URL.
 */
namespace MovieCollection.Constants;

internal static class Articles
{
    public static string GetArticleUrl(string name) => $"{Links.MainUrl}/articles/{name}";
}
