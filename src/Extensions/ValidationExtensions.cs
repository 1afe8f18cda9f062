using System.Text.RegularExpressions;

namespace MovieCollection
{
    internal static class ValidationExtensions
    {
        /// <summary>
        /// Anchored at both ends, so "tt1234567" and "tt12345678" match. Surrounding text, a
        /// capital "TT" or six or nine digits do not.
        /// </summary>
        private static readonly Regex ImdbIdRegex = new Regex(@"^tt[0-9]{7,8}$", RegexOptions.Compiled);

        /// <summary>Whether the text is an IMDb title id ("tt" and seven or eight digits).</summary>
        public static bool IsImdbIdValid(this string value)
        {
            return value != null && ImdbIdRegex.IsMatch(value);
        }
    }
}
