using System;

namespace MovieCollection
{
    internal static class Essentials
    {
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
