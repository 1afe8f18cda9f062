/*
 * Holds cast and crew lists read by Newtonsoft.Json, with the element types picked by the caller.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MovieCollection.TheMovieDatabase.Models
{
	public class BasicCredits<TCast, TCrew> where TCast : class where TCrew : class
	{
		[JsonProperty("cast")]
		public List<TCast> Cast { get; set; }

		[JsonProperty("crew")]
		public List<TCrew> Crew { get; set; }
	}
}
