/*
 * Keeps the licence in force and the collection's movie count, and from them answers whether
 * movies may be added or auto-added. It starts with a local, count-limited free licence keyed by a
 * hash of the machine and user names. GetLicenseSilentAsync posts that id, the count and the
 * assembly version to the server and, on success, swaps in the server's licence.
 * ShouldRefreshStatus is raised when the licence or the over-limit state changes, for callers to
 * read and reset.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using MovieCollection.Constants;
using MovieCollection.Models;
using Newtonsoft.Json;
using Serilog;

namespace MovieCollection.Services
{
    /// <summary>
    /// Asks the licence server for this machine's licence; while it refuses, the program holds a
    /// local free licence that allows at most <see cref="FreeMaximumCount"/> movies and no auto-add.
    /// </summary>
    internal class LicenseService
    {
        public const int FreeMaximumCount = 50;

        private readonly HttpClient _httpClient;
        private int _movieCount;

        public LicenseService(HttpClient httpClient)
        {
            _httpClient = httpClient;
            CurrentLicense = new License
            {
                Title = "رایگان",
                IsLocal = true,
                IsCountLimited = true,
                MaximumCount = FreeMaximumCount,
                StartDate = DateTime.UtcNow,
                HardwareId = HardwareId
            };
        }

        public License CurrentLicense { get; private set; }

        public bool ShouldRefreshStatus { get; set; }

        /// <summary>
        /// The test is &gt;=, so under the free limit of 50, counts 0 to 49 allow adding and a
        /// count of 50 blocks it.
        /// </summary>
        public bool IsLimitExceeded => CurrentLicense.IsCountLimited && _movieCount >= CurrentLicense.MaximumCount;

        public bool IsAddMovieAllowed => !CurrentLicense.IsBanned && !CurrentLicense.IsExpired && !IsLimitExceeded;

        /// <summary>
        /// There is no count check here, and because the free licence is local, auto-add stays off
        /// while it is in force.
        /// </summary>
        public bool IsAutoAddMoviesAllowed => !CurrentLicense.IsLocal && !CurrentLicense.IsBanned && !CurrentLicense.IsExpired;

        private static string HardwareId
        {
            get
            {
                using (var sha = SHA256.Create())
                {
                    var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + Environment.UserName));
                    // The SHA-256 of machine name plus user name, as 64 hex digits, is cut to its
                    // first 32, so the same machine and user always give the same id.
                    return BitConverter.ToString(hash).Replace("-", string.Empty).Substring(0, 32);
                }
            }
        }

        public void SetMovieCount(int count)
        {
            _movieCount = count;
        }

        public void IncrementMovieCount()
        {
            // Comparing before and after raises the flag only when this movie crosses the limit,
            // as from 49 to 50 under the free licence; |= keeps a flag that is already set.
            var wasExceeded = IsLimitExceeded;
            _movieCount++;
            ShouldRefreshStatus |= wasExceeded != IsLimitExceeded;
        }

        /// <summary>Asks the licence server; returns its message when it refuses (the free licence then stays).</summary>
        public async Task<string> GetLicenseSilentAsync()
        {
            var request = new NewLicenseInfo
            {
                HardwareId = CurrentLicense.HardwareId,
                MoviesCount = _movieCount,
                ApplicationVersion = typeof(Program).Assembly.GetName().Version.ToString()
            };
            var url = Essentials.GetServiceUrl(Links.MainUrl, "/app") + "/api/license";
            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");

            using (var response = await _httpClient.PostAsync(url, content))
            {
                // The body is parsed before the status check so that a refusal's message can be
                // returned; a body that is not JSON throws here instead.
                var result = JsonConvert.DeserializeObject<DataResponse<LicenseInfo>>(await response.Content.ReadAsStringAsync());
                if (!response.IsSuccessStatusCode || result?.Data == null)
                {
                    Log.Information("License server refused: {StatusCode} {Message}", response.StatusCode, result?.Message);
                    return result?.Message ?? response.ReasonPhrase;
                }

                CurrentLicense = new License
                {
                    Title = "نسخه کامل",
                    HardwareId = result.Data.HardwareId,
                    IsBanned = !result.Data.IsActive,
                    StartDate = result.Data.StartDate.UtcDateTime,
                    EndDate = result.Data.ExpireDate?.UtcDateTime
                };
                ShouldRefreshStatus = true;
                return null;
            }
        }
    }
}
