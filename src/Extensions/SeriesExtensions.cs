/*
 * Maps between series flags and the MovieType enum: a view model counts as a series when its Type
 * is Series, and each IsSeries flag maps to Series when true and to Movie otherwise.
 */
using MovieCollection.Data.Models;
using MovieCollection.Models.ViewModels;
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;

namespace MovieCollection
{
	internal static class SeriesExtensions
	{
		public static bool IsSeries(this MovieViewModel item)
		{
			return item.Type == MovieType.Series;
		}

		public static MovieType GetMovieType(this Movie item)
		{
			return item.IsSeries ? MovieType.Series : MovieType.Movie;
		}

		public static MovieType GetMovieType(this AutoMovieViewModel item)
		{
			return item.IsSeries ? MovieType.Series : MovieType.Movie;
		}

		public static MovieType GetMovieType(this RenameFileViewModel item)
		{
			return item.IsSeries ? MovieType.Series : MovieType.Movie;
		}
	}
}
