/*
 * Turns the raw rating strings of an Open Movie Database movie into numbers and builds the source
 * page address for a view model. Each rating helper returns null when its value is absent or does
 * not parse. Page addresses exist only for TheMovieDatabase and MyAnimeList sources.
 */
using MovieCollection.MovieLibrary;
using MovieCollection.MovieLibrary.Models;
using MovieCollection.OpenMovieDatabase.Models;
using System;
using System.Globalization;
using System.Linq;

namespace MovieCollection
{

    public static partial class MovieExtensions
    {
        public static decimal? GetImdbRating(this Movie movie)
        {
            // Only a decimal point is allowed, with the invariant culture, so "7.8" gives 7.8
            // while "N/A", "1,234" or " 7.8" give null.
            if (decimal.TryParse(movie.ImdbRating, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var value))
            {
                return value;
            }

            return null;
        }

        public static int? GetMetaScore(this Movie movie)
        {
            if (int.TryParse(movie.Metascore, out var value))
            {
                return value;
            }

            return null;
        }

        public static int? GetRottenScore(this Movie movie)
        {
            // Takes the first Rotten Tomatoes entry and strips trailing percent signs, so "87%"
            // becomes 87. A missing list or entry leaves null, which TryParse rejects.
            var value = movie.Ratings?.FirstOrDefault(x => x.Source == "Rotten Tomatoes")?.Value.TrimEnd('%');
            if (int.TryParse(value, out var intValue))
            {
                return intValue;
            }

            return null;
        }

        public static string GetSourceUrl(this MovieViewModel movie)
        {
            if (movie == null)
            {
                throw new ArgumentNullException(nameof(movie));
            }
            
            if (movie.Source == Source.TheMovieDatabase)
            {
                // Series use the tv path and everything else uses the movie path, so the same
                // SourceId points to a different page depending on IsSeries.
                var mediaType = movie.IsSeries ? "tv" : "movie";
                return $"https://www.themoviedb.org/{mediaType}/{movie.SourceId}";
            }

            else if (movie.Source == Source.MyAnimeList)
            {
                return $"https://myanimelist.net/anime/{movie.SourceId}";
            }

            // Any other source, including the Open Movie Database, gives null.
            return null;
        }
    }
}
