/*
 * Size names and trending windows, lower-cased by the service into URL path segments.
 */
namespace MovieCollection.TheMovieDatabase.Enums
{
	public enum PosterSize
	{
		W92,
		W154,
		W185,
		W342,
		W500,
		W780,
		Original
	}

	public enum ProfileSize
	{
		W45,
		W185,
		H632,
		Original
	}

	public enum TimeWindow
	{
		Day,
		Week
	}
}
