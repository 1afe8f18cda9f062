/*
 * Maps a release description from JSON: version, channel, release dates, notes, file name, size,
 * SHA-256 hash and download URL.
 */
using Newtonsoft.Json;
using System;

namespace MovieCollection.Models
{
    class ReleaseInfo
    {
        [JsonProperty("version")]
        public Version Version { get; set; }

        [JsonProperty("channel")]
        public int Channel { get; set; }

        [JsonProperty("release_date")]
        public string ReleaseDate { get; set; }

        [JsonProperty("release_date_local")]
        public string ReleaseDateLocal { get; set; }

        [JsonProperty("release_notes")]
        public string ReleaseNotes { get; set; }

        [JsonProperty("file_name")]
        public string FileName { get; set; }

        /// <summary>
        /// The size, the dates and the hash all stay as received strings; nothing here parses or
        /// checks them.
        /// </summary>
        [JsonProperty("file_size")]
        public string FileSize { get; set; }

        [JsonProperty("file_sha256")]
        public string FileSha256 { get; set; }

        [JsonProperty("download_url")]
        public string DownloadUrl { get; set; }
    }
}
