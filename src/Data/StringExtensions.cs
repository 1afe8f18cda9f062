/*
 * Returns empty for null or whitespace; otherwise the text is cut to maxLength and then trimmed,
 * so the result may be shorter than the limit.
 */
namespace MovieCollection.Data
{
    internal static class StringExtensions
    {
        public static string TruncateOrEmpty(this string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            return value.Length <= maxLength ? value.Trim() : value.Substring(0, maxLength).Trim();
        }
    }
}
