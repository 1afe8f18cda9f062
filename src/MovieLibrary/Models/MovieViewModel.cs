/*
 * Holds one movie, series, episode or game as a provider reports it. The provider and its raw
 * result are kept in Source and SourceObject.
 */
using System.Collections.Generic;

namespace MovieCollection.MovieLibrary.Models
{
    public class MovieViewModel
    {
        public string Title { get; set; }
        public string AlternativeTitle { get; set; }
        public MovieType Type { get; set; }
        /// <summary>
        /// Derived from Type, so only Series counts; an Episode is not a series.
        /// </summary>
        public bool IsSeries => Type == MovieType.Series;
        public string Overview { get; set; }
        public string AlternativeOverview { get; set; }
        public string ReleaseDate { get; set; }
        public string Year { get; set; }
        public string Language { get; set; }
        public string Country { get; set; }
        public string Runtime { get; set; }
        public string Rated { get; set; }
        public string Awards { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Nullable numbers stay null when the provider gives no value. Text fields such as Year
        /// and Runtime are kept as strings instead.
        /// </summary>
        public int? NumberOfSeasons { get; set; }
        public string ImdbId { get; set; }
        public decimal? ImdbRating { get; set; }
        public string ImdbVotes { get; set; }
        public int? MetaScore { get; set; }
        public int? RottenScore { get; set; }
        public string PosterUrl { get; set; }
        public List<string> Genres { get; set; } = new List<string>();
        public List<string> Directors { get; set; } = new List<string>();
        public List<string> Writers { get; set; } = new List<string>();
        public List<ActorViewModel> Cast { get; set; } = new List<ActorViewModel>();
        /// <summary>
        /// TheMovieDatabaseProvider parses this as an invariant-culture integer for translation
        /// lookups, so its items need a numeric id here.
        /// </summary>
        public string SourceId { get; set; }
        public Source Source { get; set; }
        public object SourceObject { get; set; }
    }

    public enum Source
    {
        TheMovieDatabase,
        OpenMovieDatabase,
        MyAnimeList
    }
}

namespace MovieCollection.MovieLibrary
{
    /// <summary>
    /// MovieType sits in the MovieLibrary namespace, not in Models like Source.
    /// </summary>
    public enum MovieType
    {
        Movie,
        Series,
        Episode,
        Game
    }
}
