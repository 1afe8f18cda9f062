/*
 * Two web address constants: the main site and its users page.
 */
namespace MovieCollection.Constants;

internal static class Links
{
    public const string MainUrl = "https://app.example";

    public const string UsersUrl = "https://app.example/users";
}
