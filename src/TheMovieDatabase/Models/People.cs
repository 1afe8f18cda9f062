/*
 * TMDb people: cast entries carry only the person fields, while crew entries add the job they
 * held.
 */
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class Person
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("profile_path")]
		public string ProfilePath { get; set; }
	}

	public class Cast : Person
	{
	}

	public class Crew : Person
	{
		[JsonProperty("job")]
		public string Job { get; set; }
	}
}
