/*
 * JSON shapes for TMDb movies. BaseMovie carries the summary fields of search and list results,
 * and MovieDetails adds the fields of the details call, including credits and release dates
 * fetched in the same request.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class BaseMovie
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("title")]
		public string Title { get; set; }

		[JsonProperty("overview")]
		public string Overview { get; set; }

		/// <summary>
		/// Kept as the raw string, so an empty or partial date is not parsed here.
		/// </summary>
		[JsonProperty("release_date")]
		public string ReleaseDate { get; set; }

		[JsonProperty("original_language")]
		public string OriginalLanguage { get; set; }

		[JsonProperty("poster_path")]
		public string PosterPath { get; set; }
	}

	public class MovieDetails : BaseMovie
	{
		[JsonProperty("imdb_id")]
		public string ImdbId { get; set; }

		[JsonProperty("belongs_to_collection")]
		public BaseCollection BelongsToCollection { get; set; }

		[JsonProperty("runtime")]
		public int? Runtime { get; set; }

		/// <summary>
		/// The lists here start empty, so an absent key leaves an empty list; ProductionCountries
		/// starts null and stays null when absent.
		/// </summary>
		[JsonProperty("genres")]
		public List<Genre> Genres { get; set; } = new List<Genre>();

		[JsonProperty("spoken_languages")]
		public List<SpokenLanguage> SpokenLanguages { get; set; } = new List<SpokenLanguage>();

		[JsonProperty("production_countries")]
		public List<ProductionCountry> ProductionCountries { get; set; }

		[JsonProperty("credits")]
		public BasicCredits<Cast, Crew> Credits { get; set; }

		/// <summary>
		/// Filled only when the request appends release_dates, with one entry per country code,
		/// each holding its certifications.
		/// </summary>
		[JsonProperty("release_dates")]
		public BasicResult<ReleaseDatesResult> ReleaseDates { get; set; }
	}

	public class SpokenLanguage
	{
		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class ProductionCountry
	{
		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class ReleaseDatesResult
	{
		[JsonProperty("iso_3166_1")]
		public string Iso31661 { get; set; }

		[JsonProperty("release_dates")]
		public List<ReleaseDate> ReleaseDates { get; set; } = new List<ReleaseDate>();
	}

	public class ReleaseDate
	{
		[JsonProperty("certification")]
		public string Certification { get; set; }
	}
}
