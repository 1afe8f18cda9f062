namespace MovieCollection.TheMovieDatabase.Models
{
	public class BasicCredits<TCast, TCrew> where TCast : class where TCrew : class
	{
		[Newtonsoft.Json.JsonProperty("cast")]
		public System.Collections.Generic.List<TCast> Cast { get; set; }

		[Newtonsoft.Json.JsonProperty("crew")]
		public System.Collections.Generic.List<TCrew> Crew { get; set; }
	}
}
