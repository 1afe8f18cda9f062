/*
 * Small JSON shapes for TMDb genres, posters, videos, collections and lookups by external id, plus
 * two discover filters that are not sent as JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class Genre
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class GenresResult
	{
		[JsonProperty("genres")]
		public List<Genre> Genres { get; set; } = new List<Genre>();
	}

	public class Image
	{
		[JsonProperty("file_path")]
		public string FilePath { get; set; }
	}

	public class ImagesResult
	{
		[JsonProperty("posters")]
		public List<Image> Posters { get; set; } = new List<Image>();
	}

	public class Video
	{
		[JsonProperty("key")]
		public string Key { get; set; }

		[JsonProperty("site")]
		public string Site { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class BaseCollection
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class CollectionDetails : BaseCollection
	{
		/// <summary>
		/// The collection's movies, as summary entries without details.
		/// </summary>
		[JsonProperty("parts")]
		public List<BaseMovie> Parts { get; set; } = new List<BaseMovie>();
	}

	public class FindResult
	{
		/// <summary>
		/// Results are split by kind, and each list starts empty, so a lookup matching nothing
		/// gives two empty lists.
		/// </summary>
		[JsonProperty("movie_results")]
		public List<BaseMovie> MovieResults { get; set; } = new List<BaseMovie>();

		[JsonProperty("tv_results")]
		public List<BaseTVShow> TVResults { get; set; } = new List<BaseTVShow>();
	}

	public class NewDiscoverMovie
	{
		/// <summary>
		/// There is no JsonProperty here: the service sends these ids as one comma-separated
		/// with_genres value, and a null list sends no filter.
		/// </summary>
		public List<int> WithGenreIds { get; set; }
	}

	public class NewDiscoverTVShow
	{
		public List<int> WithGenreIds { get; set; }
	}
}
