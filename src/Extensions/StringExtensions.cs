using System;
using MovieCollection.Data.Models;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.TheMovieDatabase.Models;

namespace MovieCollection
{
	internal static class StringExtensions
	{
		/// <summary>
		/// An empty value always matches, since IndexOf gives 0 for it. A null value or an
		/// undefined comparison throws before the search.
		/// </summary>
		public static bool Contains(this string str, string value, StringComparison comparisonType)
		{
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			if (!Enum.IsDefined(typeof(StringComparison), comparisonType))
				throw new ArgumentException(null, nameof(comparisonType));

			return str.IndexOf(value, comparisonType) >= 0;
		}

		public static string GetDisplayName(this Movie movie)
		{
			// Uses Name, which holds the alternative title when one was set at creation.
			return GetDisplayTitle(movie.Name, movie.Year, movie.IsSeries);
		}

		/// <summary>
		/// If <see cref="MovieViewModel.IsSeries"/> is <em>true</em>, just return the title otherwise appends the year to the title inside parentheses.
		/// </summary>
		/// <param name="movie">The <see cref="MovieViewModel"/> with the title and year information.</param>
		/// <returns>The title by itself if <see cref="MovieViewModel.IsSeries"/> is <em>true</em> otherwise appends the year to the title inside
		/// parentheses ("Movie Title (2015)")</returns>
		public static string GetDisplayTitle(this MovieViewModel movie)
		{
			return GetDisplayTitle(movie.Title, movie.Year, movie.IsSeries);
		}

		/// <summary>
		/// If <see cref="MovieViewModel.IsSeries"/> is <em>true</em>, just return the title otherwise appends the year to the title inside parentheses.
		/// </summary>
		/// <param name="movie">The <see cref="AutoMovieViewModel"/> with the title and year information.</param>
		/// <returns>The title by itself if <see cref="AutoMovieViewModel.IsSeries"/> is <em>true</em> otherwise appends the year to the title inside
		/// parentheses ("Movie Title (2015)")</returns>
		public static string GetDisplayTitle(this AutoMovieViewModel movie)
		{
			return GetDisplayTitle(movie.Title, movie.Year, movie.IsSeries);
		}

		/// <summary>
		/// If <see cref="RenameFileViewModel.IsSeries"/> is <em>true</em>, just return the title otherwise appends the year to the title inside parentheses.
		/// </summary>
		/// <param name="movie">The <see cref="RenameFileViewModel"/> with the title and year information.</param>
		/// <returns>The title by itself if <see cref="RenameFileViewModel.IsSeries"/> is <em>true</em> otherwise appends the year to the title inside
		/// parentheses ("Movie Title (2015)")</returns>
		public static string GetDisplayTitle(this RenameFileViewModel movie)
		{
			return GetDisplayTitle(movie.Title, movie.Year, movie.IsSeries);
		}

		/// <summary>
		/// If the movie is a series, just return the title otherwise appends the release year to the title inside parentheses.
		/// </summary>
		/// <param name="movie">The <see cref="SubSource.Models.Movie"/> with the title and year information.</param>
		/// <returns>The title by itself if the movie is a series otherwise appends the year to the title inside
		/// parentheses ("Movie Title (2015)")</returns>
		public static string GetDisplayTitle(this SubSource.Models.Movie movie)
		{
			// Only the exact, case-sensitive type "series" hides the year.
			return GetDisplayTitle(movie.Title, movie.ReleaseYear.ToString(), movie.Type == "series");
		}

		/// <summary>
		/// If <paramref name="isSeries"/> is <em>true</em>, just return the title otherwise appends the year to the title inside parentheses <em>(Movie Title (2015))</em>.
		/// </summary>
		/// <param name="title">The title of the movie or series.</param>
		/// <param name="year">The year the movie or series was released.</param>
		/// <param name="isSeries">A value indicating whether the movie is a series or a standalone movie.</param>
		/// <returns>The title by itself if <paramref name="isSeries"/> is <em>true</em> otherwise appends the year to the title inside
		/// parentheses ("Movie Title (2015)")</returns>
		internal static string GetDisplayTitle(string title, string year, bool isSeries)
		{
			// If there's no year available, just display the title;
			// also if it's a series, don't show the year, since it shows when the series was made, not the episode
			return (string.IsNullOrEmpty(year) | isSeries) ? title : $"{title} ({year})";
		}

		public static string GetDisplayTitle(this BaseEpisode episode)
		{
			// Season and episode are padded to two digits, so season 1, episode 5 gives "S01E05
			// (…)". Numbers over 99 keep all their digits, and a null AirDate leaves empty
			// parentheses.
			return string.Format("S{0:D2}E{1:D2} ({2})",
				episode.SeasonNumber, episode.EpisodeNumber, episode.AirDate);
		}

		public static string GetDisplayDescription(this BaseEpisode episode)
		{
			// Name on the first line, overview on the second. A null part becomes empty text.
			return episode.Name + "\n" + episode.Overview;
		}

		public static string GetCollectionNameOrDefault(this MovieViewModel movie)
		{
			// Only movie details from The Movie Database carry a collection. A null model, another
			// source or no collection gives null.
			if (movie?.SourceObject is MovieDetails details)
				return details.BelongsToCollection?.Name;

			return null;
		}
	}
}
