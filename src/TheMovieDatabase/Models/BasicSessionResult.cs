/*
 * Reads the "success" flag of a JSON reply into a bool, which stays false if the key is absent.
 */
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class BasicSessionResult
	{
		[JsonProperty("success")]
		public bool Success { get; set; }
	}
}
