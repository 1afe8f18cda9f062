/*
 * JSON shapes for TMDb TV shows, their seasons and their episodes. BaseTVShow holds the summary
 * fields of search and list results, TVShowDetails adds those of the details call, and
 * SeasonDetails lists a season's episodes. Dates stay as the strings TMDb sends.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class BaseTVShow
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("original_name")]
		public string OriginalName { get; set; }

		[JsonProperty("overview")]
		public string Overview { get; set; }

		[JsonProperty("first_air_date")]
		public string FirstAirDate { get; set; }

		[JsonProperty("original_language")]
		public string OriginalLanguage { get; set; }

		[JsonProperty("origin_country")]
		public List<string> OriginCountry { get; set; }

		[JsonProperty("poster_path")]
		public string PosterPath { get; set; }
	}

	public class TVShowDetails : BaseTVShow
	{
		/// <summary>
		/// Minutes per episode as a list; unlike Genres it starts null, so an absent key leaves
		/// null.
		/// </summary>
		[JsonProperty("episode_run_time")]
		public List<int> EpisodeRunTime { get; set; }

		[JsonProperty("genres")]
		public List<Genre> Genres { get; set; } = new List<Genre>();

		[JsonProperty("created_by")]
		public List<Crew> CreatedBy { get; set; } = new List<Crew>();

		[JsonProperty("credits")]
		public BasicCredits<Cast, Crew> Credits { get; set; }

		/// <summary>
		/// The IMDb id sits in this nested object, which is filled only when external_ids is
		/// appended to the request, as GetTVShowDetailsAsync does.
		/// </summary>
		[JsonProperty("external_ids")]
		public ExternalIds ExternalIds { get; set; }

		/// <summary>
		/// Age ratings per country code, filled only when content_ratings is appended.
		/// </summary>
		[JsonProperty("content_ratings")]
		public BasicResult<ContentRating> ContentRatings { get; set; }
	}

	public class ExternalIds
	{
		[JsonProperty("imdb_id")]
		public string ImdbId { get; set; }
	}

	public class ContentRating
	{
		[JsonProperty("iso_3166_1")]
		public string Iso31661 { get; set; }

		[JsonProperty("rating")]
		public string Rating { get; set; }
	}

	public class SeasonDetails
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("season_number")]
		public int SeasonNumber { get; set; }

		[JsonProperty("episodes")]
		public List<SeasonEpisode> Episodes { get; set; } = new List<SeasonEpisode>();
	}

	public class BaseEpisode
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("overview")]
		public string Overview { get; set; }

		[JsonProperty("season_number")]
		public int SeasonNumber { get; set; }

		[JsonProperty("episode_number")]
		public int EpisodeNumber { get; set; }

		[JsonProperty("air_date")]
		public string AirDate { get; set; }
	}

	/// <summary>
	/// Adds nothing to BaseEpisode; the single-episode call deserializes into it.
	/// </summary>
	public class SeasonEpisode : BaseEpisode
	{
	}
}
