/*
 * Holds one movie's details as plain settable properties, with nullable types for values that may
 * be absent.
 */
using System;

namespace MovieCollection.Data.Models
{
    public class Movie
    {
        public long Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Year, Rating, ReleaseDate and Duration are kept as strings, so this type does no date or
        /// number parsing.
        /// </summary>
        public string Year { get; set; }
        public string Rating { get; set; }
        public string ReleaseDate { get; set; }
        public string Duration { get; set; }
        public bool IsSeries { get; set; }
        public string Writers { get; set; }
        public string Country { get; set; }
        public string Language { get; set; }
        public string ImdbId { get; set; }
        public string Plot { get; set; }
        /// <summary>
        /// The scores are nullable so a missing score stays null rather than 0.
        /// </summary>
        public decimal? ImdbScore { get; set; }
        public int? MetaScore { get; set; }
        public int? UserScore { get; set; }
        public string Awards { get; set; }
        public bool IsWatched { get; set; }
        /// <summary>
        /// A null FolderId means the movie is tied to no folder.
        /// </summary>
        public long? FolderId { get; set; }
        public DateTime? Date { get; set; }
        public string Quality { get; set; }
        public bool IsDubbed { get; set; }
        public bool IsDoubleLanguage { get; set; }
        public int? RottenScore { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsSchedule { get; set; }
        public string OriginalName { get; set; }
        public string OriginalPlot { get; set; }
        /// <summary>
        /// Null when no source is set.
        /// </summary>
        public MovieSource? Source { get; set; }
        public int? SourceId { get; set; }
        public string Notes { get; set; }
    }
}
