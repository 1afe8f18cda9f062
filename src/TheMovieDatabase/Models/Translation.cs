/*
 * TMDb translations: each entry names its language and carries a title (movies) or a name (shows),
 * with an overview in that language. Fields missing from an entry stay null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class TranslationsResult
	{
		[JsonProperty("translations")]
		public List<Translation> Translations { get; set; } = new List<Translation>();
	}

	public class Translation
	{
		[JsonProperty("english_name")]
		public string EnglishName { get; set; }

		[JsonProperty("data")]
		public TranslationData Data { get; set; }
	}

	public class TranslationData
	{
		[JsonProperty("title")]
		public string Title { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("overview")]
		public string Overview { get; set; }
	}
}
