// Replacement for the MovieFileLibrary package (not served here): parses a movie file's path into
// title, year, season, episode, IMDb id and extension, as people name their files
// ("Title.2010.1080p.mkv", "Show.S01E02.mkv", "Title (2010) [tt1375666].mp4").
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MovieFileLibrary
{
    public class MovieFile
    {
        public string Path { get; set; }
        public string Title { get; set; }
        public string Year { get; set; }
        public bool IsSeries { get; set; }
        public int? Season { get; set; }
        public int? Episode { get; set; }
        public string ImdbId { get; set; }
        public string Extension { get; set; }
    }

    public class MovieDetector
    {
        private static readonly Regex ImdbId = new Regex(@"\btt\d{7,8}\b", RegexOptions.IgnoreCase);
        private static readonly Regex SeasonEpisode = new Regex(@"\bS(\d{1,2})\s*E(\d{1,3})\b|\b(\d{1,2})x(\d{1,3})\b", RegexOptions.IgnoreCase);
        private static readonly Regex Year = new Regex(@"(?<!\d)(19\d{2}|20\d{2})(?!\d)");
        private static readonly Regex Noise = new Regex(
            @"\b(2160p|1080p|720p|480p|4k|uhd|hdr|web-?dl|webrip|bluray|brrip|bdrip|dvdrip|hdtv|x264|x265|h\.?264|h\.?265|hevc|aac|ac3|dts|10bit|proper|repack|extended|dubbed|complete)\b",
            RegexOptions.IgnoreCase);

        public MovieFile GetInfo(string path)
        {
            var name = System.IO.Path.GetFileNameWithoutExtension(path);
            var file = new MovieFile
            {
                Path = path,
                Extension = System.IO.Path.GetExtension(path),
                ImdbId = ImdbId.Match(name).Success ? ImdbId.Match(name).Value.ToLowerInvariant() : null
            };

            var cut = name.Length;
            var episode = SeasonEpisode.Match(name);
            if (episode.Success)
            {
                file.IsSeries = true;
                file.Season = int.Parse(episode.Groups[1].Success ? episode.Groups[1].Value : episode.Groups[3].Value, CultureInfo.InvariantCulture);
                file.Episode = int.Parse(episode.Groups[2].Success ? episode.Groups[2].Value : episode.Groups[4].Value, CultureInfo.InvariantCulture);
                cut = episode.Index;
            }

            // The year is the last one before the episode or the noise, so titles such as "2012 (2009)" keep their own.
            var years = Year.Matches(name.Substring(0, cut)).Cast<Match>().Where(m => m.Index > 0).ToList();
            if (years.Count > 0)
            {
                file.Year = years.Last().Value;
                cut = years.Last().Index;
            }

            var noise = Noise.Match(name);
            if (noise.Success && noise.Index > 0 && noise.Index < cut)
                cut = noise.Index;

            var title = ImdbId.Replace(name.Substring(0, cut), " ");
            title = Regex.Replace(title, @"[._\[\]()\-]+", " ");
            file.Title = Regex.Replace(title, @"\s+", " ").Trim();
            if (file.Title.Length == 0)
                file.Title = new DirectoryInfo(System.IO.Path.GetDirectoryName(path) ?? string.Empty).Name;

            return file;
        }
    }
}
