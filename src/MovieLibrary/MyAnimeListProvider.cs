/*
 * Queries the MyAnimeList service and maps its anime records into the library's movie and image
 * view models. Each public method builds a request that names the fields it needs and calls the
 * service once. It returns null when the result is null or carries error text, and otherwise
 * passes each record through a GetViewModel overload. These overloads share helpers that normalise
 * rating and status codes, reduce start dates to a year, and rewrite picture addresses through the
 * optional image address. The full mappings always set language and country to Japanese and Japan.
 */
using MovieCollection.MovieLibrary.Models;
using MovieCollection.MyAnimeList;
using MovieCollection.MyAnimeList.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace MovieCollection.MovieLibrary
{
    public class MyAnimeListProvider
    {
        private readonly MyAnimeListService _service;
        /// <summary>
        /// Base address that replaces the MyAnimeList CDN host in picture URLs; null or empty
        /// leaves the URLs as the service returned them.
        /// </summary>
        private readonly string _imageAddress;

        public MyAnimeListProvider(MyAnimeListService service, string imageAddress)
        {
            _service = service;
            _imageAddress = imageAddress;
        }

        public async Task<List<MovieViewModel>> GetAnimesByNameAsync(string query)
        {
            // Only the listed fields are requested, and the mapping reads its optional values from
            // them; unlike the detail lookup, status is not requested here.
            var search = new NewAnimeSearch
            {
                Query = query,
                Fields = new[] { "start_date", "synopsis", "genres", "media_type", "average_episode_duration", "rating" }
            };

            var result = await _service.GetAnimeListAsync(search);
            // A null result or any error text makes the method return null, not an empty list, so
            // callers must check for null.
            if (result == null || !string.IsNullOrEmpty(result.Error))
            {
                return null;
            }

            return result.Data.Select(x => GetViewModel(x.Node)).ToList();
        }

        public async Task<MovieViewModel> GetAnimeByIdAsync(string id)
        {
            var search = new NewAnimeDetails
            {
                AnimeId = int.Parse(id, CultureInfo.InvariantCulture),
                Fields = new[] { "start_date", "synopsis", "status", "genres", "media_type", "average_episode_duration", "rating" }
            };

            var result = await _service.GetAnimeDetailsAsync(search);
            if (result == null || !string.IsNullOrEmpty(result.Error))
            {
                return null;
            }

            return GetViewModel(result);
        }

        public async Task<ImagesViewModel> GetAnimeImagesByIdAsync(string id)
        {
            // Requests only pictures, so the result is used only for its picture list.
            var search = new NewAnimeDetails
            {
                AnimeId = int.Parse(id, CultureInfo.InvariantCulture),
                Fields = new[] { "pictures" }
            };

            var result = await _service.GetAnimeDetailsAsync(search);
            if (result == null || !string.IsNullOrEmpty(result.Error))
            {
                return null;
            }

            return new ImagesViewModel
            {
                Posters = result.Pictures.Select(x => GetViewModel(x)).ToList()
            };
        }

        public async Task<List<MovieViewModel>> GetAnimeRecommendationsByIdAsync(string id)
        {
            var search = new NewAnimeDetails
            {
                AnimeId = int.Parse(id, CultureInfo.InvariantCulture),
                Fields = new[] { "recommendations" }
            };

            var result = await _service.GetAnimeDetailsAsync(search);
            if (result == null || !string.IsNullOrEmpty(result.Error))
            {
                return null;
            }

            // Each recommendation is mapped from its node record rather than from the
            // recommendation wrapper.
            return result.Recommendations.Select(x => GetViewModel(x.Node)).ToList();
        }

        /// <summary>
        /// The large picture serves as both the original and the options image, and the medium one
        /// serves as the thumbnail.
        /// </summary>
        private ImageViewModel GetViewModel(Picture picture)
        {
            return new ImageViewModel
            {
                OriginalUrl = GetImageUrl(picture.Large),
                OptionsUrl = GetImageUrl(picture.Large),
                ThumbnailUrl = GetImageUrl(picture.Medium)
            };
        }

        /// <summary>
        /// Minimal mapping that sets only title, poster and id, and keeps the record as
        /// SourceObject.
        /// </summary>
        private MovieViewModel GetViewModel(BaseAnime anime)
        {
            return new MovieViewModel()
            {
                Title = anime.Title,
                PosterUrl = GetImageUrl(anime.MainPicture?.Large),
                SourceId = anime.Id.ToString(),
                Source = Source.MyAnimeList,
                SourceObject = anime
            };
        }

        /// <summary>
        /// Full mapping for list results; it matches the AnimeDetails overload except that it sets
        /// no status.
        /// </summary>
        private MovieViewModel GetViewModel(Anime anime)
        {
            var viewModel = new MovieViewModel()
            {
                Title = anime.Title,
                Overview = anime.Synopsis,
                Rated = GetRated(anime.Rating),
                Year = GetYear(anime.StartDate),
                Type = GetMovieType(anime.MediaType),
                ReleaseDate = anime.StartDate,
                PosterUrl = GetImageUrl(anime.MainPicture?.Large),
                SourceId = anime.Id.ToString(),
                Source = Source.MyAnimeList,
                SourceObject = anime
            };

            if (anime.Genres != null)
            {
                viewModel.Genres.AddRange(anime.Genres.Select(x => x.Name));
            }
            if (anime.AverageEpisodeDuration.HasValue)
            {
                // The duration is treated as seconds: 1440 gives 24 minutes, and 1470 gives 24.5,
                // which is floored to "24".
                var totalMinutes = TimeSpan.FromSeconds(anime.AverageEpisodeDuration.Value).TotalMinutes;
                viewModel.Runtime = Math.Floor(totalMinutes).ToString();
            }

            // Language and country are fixed rather than read from the record, and yield the
            // English names Japanese and Japan.
            var language = new CultureInfo("ja");
            var country = new RegionInfo("ja-JP");

            viewModel.Language = language.EnglishName;
            viewModel.Country = country.EnglishName;

            return viewModel;
        }

        /// <summary>
        /// Detail mapping, which also converts the airing status that only detail requests ask for.
        /// </summary>
        private MovieViewModel GetViewModel(AnimeDetails anime)
        {
            var viewModel = new MovieViewModel()
            {
                Title = anime.Title,
                Overview = anime.Synopsis,
                Rated = GetRated(anime.Rating),
                Year = GetYear(anime.StartDate),
                Type = GetMovieType(anime.MediaType),
                ReleaseDate = anime.StartDate,
                PosterUrl = GetImageUrl(anime.MainPicture?.Large),
                SourceId = anime.Id.ToString(),
                Status = GetStatus(anime.Status),
                Source = Source.MyAnimeList,
                SourceObject = anime
            };

            if (anime.Genres != null)
            {
                viewModel.Genres.AddRange(anime.Genres.Select(x => x.Name));
            }
            if (anime.AverageEpisodeDuration.HasValue)
            {
                var totalMinutes = TimeSpan.FromSeconds(anime.AverageEpisodeDuration.Value).TotalMinutes;
                viewModel.Runtime = Math.Floor(totalMinutes).ToString();
            }

            var language = new CultureInfo("ja");
            var country = new RegionInfo("ja-JP");

            viewModel.Language = language.EnglishName;
            viewModel.Country = country.EnglishName;

            return viewModel;
        }

        private static string GetRated(string rating)
        {
            if (string.IsNullOrEmpty(rating))
            {
                return null;
            }

            // Only pg_13 gains a hyphen; other codes are just upper-cased, so "r" becomes "R" and
            // "pg" becomes "PG".
            if (rating.Equals("pg_13", StringComparison.OrdinalIgnoreCase))
            {
                return "PG-13";
            }

            return rating?.ToUpper();
        }

        private static string GetYear(string date)
        {
            if (string.IsNullOrEmpty(date))
            {
                return null;
            }

            // A four-character value is taken as a bare year and returned unchanged.
            if (date.Length == 4)
            {
                return date;
            }

            // Parses with the current culture, so "2020-04-05" gives "2020"; an unparseable date
            // gives null.
            if (DateTime.TryParse(date, out var dateValue))
            {
                return dateValue.Year.ToString();
            }

            return null;
        }

        private static string GetStatus(string status)
        {
            if (string.IsNullOrEmpty(status))
            {
                return null;
            }

            if (status.Equals("finished_airing", StringComparison.OrdinalIgnoreCase))
            {
                return "Finished Airing";
            }

            if (status.Equals("currently_airing", StringComparison.OrdinalIgnoreCase))
            {
                return "Currently Airing";
            }

            if (status.Equals("not_yet_aired", StringComparison.OrdinalIgnoreCase))
            {
                return "Not Yet Aired";
            }

            // An unrecognised status code gives null rather than the raw text.
            return null;
        }

        private string GetImageUrl(Uri uri)
        {
            var posterValue = uri?.OriginalString;
            if (!string.IsNullOrEmpty(_imageAddress))
            {
                // Only the CDN host prefix is swapped for the configured address, and the path
                // after it is kept unchanged.
                posterValue = posterValue?.Replace("https://cdn.myanimelist.net", _imageAddress);
            }

            var extension = Path.GetExtension(posterValue);
            // The check is case-sensitive, so ".webp" becomes ".jpg" but ".WEBP" is left
            // unchanged. A null path gives a null extension and falls through.
            if (extension?.Equals(".webp", StringComparison.Ordinal) == true)
            {
                return Path.ChangeExtension(posterValue, ".jpg");
            }

            return posterValue;
        }

        private static MovieType GetMovieType(string type)
        {
            // Only "movie" maps to Movie; every other media type, including null or "ova", counts
            // as Series.
            return type switch
            {
                "movie" => MovieType.Movie,
                _ => MovieType.Series,
            };
        }
    }
}
