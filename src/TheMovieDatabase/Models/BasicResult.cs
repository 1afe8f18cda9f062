/*
 * The common envelope of TMDb list answers: an id and a results list that starts empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class BasicResult<T>
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("results")]
		public List<T> Results { get; set; } = new List<T>();
	}

	public class PagedResult<T> : BasicResult<T>
	{
	}
}
