/*
 * Parses the string scores of a ratings record into numbers, giving null for any value that does
 * not parse.
 */
using System.Globalization;
using MovieCollection.Models;

namespace MovieCollection
{
	internal static class RatingsExtensions
	{
		public static decimal? GetImdbRating(this MovieRatings movie)
		{
			// Only digits and a decimal point are accepted, read with the invariant culture, so
			// "7.5" gives 7.5.
			if (decimal.TryParse(movie.ImdbRating, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var imdbRating))
				return imdbRating;

			return null;
		}

		public static int? GetMetaScore(this MovieRatings movie)
		{
			if (int.TryParse(movie.MetaScore, out var metaScore))
				return metaScore;

			return null;
		}

		public static int? GetRottenScore(this MovieRatings movie)
		{
			// A trailing percent sign is stripped first, so "85%" gives 85; a null score gives
			// null.
			if (int.TryParse(movie.RottenScore?.TrimEnd('%'), out var rottenScore))
				return rottenScore;

			return null;
		}
	}
}
