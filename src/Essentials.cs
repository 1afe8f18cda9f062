using System;
using System.Linq;
using System.Windows.Forms;
using MovieCollection.Constants;
using MovieCollection.MyAnimeList;
using MovieCollection.OpenMovieDatabase;
using MovieCollection.MovieLibrary;
using MovieCollection.TheMovieDatabase;
using MovieCollection.TheMovieDatabase.Enums;

namespace MovieCollection
{
    internal static class Essentials
    {
        /// <summary>The program's own TMDb API key is not part of this source; the stand-in server needs none.</summary>
        private const string TheMovieDatabaseApiKey = "";

        /// <summary>The program's own OMDb and MyAnimeList keys are not part of this source either.</summary>
        private const string OpenMovieDatabaseApiKey = "";

        private const string MyAnimeListClientId = "";

        /// <summary>
        /// Dialog filter: a label, a bar, then every movie extension with "*" in front, joined by
        /// semicolons. For example ".mkv" and ".mp4" give "*.mkv;*.mp4".
        /// </summary>
        public static readonly string MovieFileExtensionsForFilter =
            $"فایل های ویدیویی|{string.Join(";", FileTypes.Movies.Select(x => "*" + x))}";

        public static TheMovieDatabaseProvider GetTheMovieDatabaseProvider(PosterSize posterSize = PosterSize.W500)
        {
            // Each call builds a new service over the one shared Program.HttpClient.
            var service = new TheMovieDatabaseService(Program.HttpClient, TheMovieDatabaseApiKey,
                GetServiceUrl(TheMovieDatabaseService.DefaultApiUrl, "/tmdb/3"),
                GetServiceUrl(TheMovieDatabaseService.DefaultImageUrl, "/tmdb/t/p"));
            return new TheMovieDatabaseProvider(service, posterSize);
        }

        public static OpenMovieDatabaseProvider GetOpenMovieDatabaseProvider()
        {
            var service = new OpenMovieDatabaseService(Program.HttpClient, OpenMovieDatabaseApiKey,
                GetServiceUrl(OpenMovieDatabaseService.DefaultApiUrl, "/omdb"));
            return new OpenMovieDatabaseProvider(service);
        }

        public static TVMaze.TVMazeService GetTVMazeService()
        {
            return new TVMaze.TVMazeService(Program.HttpClient, GetServiceUrl(TVMaze.TVMazeService.DefaultApiUrl, "/tvmaze"));
        }

        public static MyAnimeListProvider GetMyAnimeListProvider()
        {
            var service = new MyAnimeListService(Program.HttpClient, MyAnimeListClientId,
                GetServiceUrl(MyAnimeListService.DefaultApiUrl, "/mal/v2"));
            // The image host is redirected by the same setting as the API, so pictures follow it
            // too.
            return new MyAnimeListProvider(service, GetServiceUrl("https://cdn.myanimelist.net", "/mal/cdn"));
        }

        /// <summary>Right-to-left for text with Persian or Arabic letters, otherwise left-to-right.</summary>
        public static RightToLeft GetTextDirection(string text)
        {
            // U+0600 to U+06FF is the Arabic block, which also holds the Persian letters. One such
            // character is enough for right-to-left. Null text gives left-to-right.
            return text != null && text.Any(c => c >= '\u0600' && c <= '\u06FF') ? RightToLeft.Yes : RightToLeft.No;
        }

        /// <summary>
        /// The base address of a web service: when the MOVIECOLLECTION_SERVICES setting holds a base URL,
        /// that URL plus the service's own prefix; otherwise the service's real host.
        /// </summary>
        public static string GetServiceUrl(string realUrl, string prefix)
        {
            var services = Environment.GetEnvironmentVariable("MOVIECOLLECTION_SERVICES");
            return string.IsNullOrWhiteSpace(services) ? realUrl : services.TrimEnd('/') + prefix;
        }
    }
}
