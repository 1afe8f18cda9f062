using System;
using MovieCollection.MovieLibrary;
using MovieCollection.TheMovieDatabase;
using MovieCollection.TheMovieDatabase.Enums;

namespace MovieCollection
{
    internal static class Essentials
    {
        /// <summary>The program's own TMDb API key is not part of this source; the stand-in server needs none.</summary>
        private const string TheMovieDatabaseApiKey = "";

        public static TheMovieDatabaseProvider GetTheMovieDatabaseProvider(PosterSize posterSize = PosterSize.W500)
        {
            var service = new TheMovieDatabaseService(Program.HttpClient, TheMovieDatabaseApiKey,
                GetServiceUrl(TheMovieDatabaseService.DefaultApiUrl, "/tmdb/3"),
                GetServiceUrl(TheMovieDatabaseService.DefaultImageUrl, "/tmdb/t/p"));
            return new TheMovieDatabaseProvider(service, posterSize);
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
