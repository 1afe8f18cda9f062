/*
 * Finds quality tags in a movie file name with regular expressions and ranks quality strings. The
 * Qualities table drives both methods. Its kinds, in order of first appearance, fix the order of
 * the output and of the score digits. The order of entries within a kind decides which pattern
 * wins and how high it scores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MovieCollection.Models.Enums;

namespace MovieCollection.Providers
{
    /// <summary>Reads a movie file's quality (resolution, release, codec, bit depth, HDR) from its name.</summary>
    internal static class QualityProvider
    {
        /// <summary>
        /// Within a kind, an earlier entry wins when several match, and it also scores higher.
        /// </summary>
        private static readonly (QualityType Type, string Name, string Pattern)[] Qualities =
        {
            (QualityType.Resolution, "2160p", @"2160p|4k|uhd"),
            (QualityType.Resolution, "1080p", @"1080p"),
            (QualityType.Resolution, "720p", @"720p"),
            (QualityType.Resolution, "480p", @"480p"),
            (QualityType.Release, "BluRay", @"blu-?ray|bdrip|brrip"),
            (QualityType.Release, "WEB-DL", @"web-?dl"),
            (QualityType.Release, "WEBRip", @"web-?rip"),
            (QualityType.Release, "HDTV", @"hdtv"),
            (QualityType.Release, "DVDRip", @"dvdrip"),
            (QualityType.Codec, "x265", @"x265|h\.?265|hevc"),
            (QualityType.Codec, "x264", @"x264|h\.?264|avc"),
            (QualityType.BitDepth, "10bit", @"10-?bit"),
            (QualityType.Hdr, "HDR", @"hdr10\+?|hdr|dolby\.?vision"),
        };

        /// <summary>The names of the qualities, in the order a quality string lists them.</summary>
        public static IEnumerable<string> QualityNames => Qualities.Select(x => x.Name);

        public static string GetMovieQualityAsString(string filePath)
        {
            var name = Path.GetFileNameWithoutExtension(filePath);
            var found = new List<string>();
            // Kinds come out grouped in table order: resolution, release, codec, bit depth, HDR.
            foreach (var group in Qualities.GroupBy(x => x.Type))
            {
                // The lookarounds only allow a match that does not touch a letter or digit, so
                // dots, dashes and underscores separate tags. For example,
                // Movie.2019.1080p.BluRay.x264 gives 1080p BluRay x264.
                var quality = group.FirstOrDefault(x => Regex.IsMatch(name, $@"(?<![a-z0-9])({x.Pattern})(?![a-z0-9])", RegexOptions.IgnoreCase));
                // FirstOrDefault returns a default tuple with a null Name when nothing in the kind
                // matches.
                if (quality.Name != null)
                    found.Add(quality.Name);
            }
            return string.Join(" ", found);
        }

        /// <summary>A number that is higher for a better quality string: one digit a kind, resolution first.</summary>
        public static int GetQualityScore(string quality)
        {
            // Null gives an empty name list and a score of 0.
            var names = (quality ?? "").Split(' ');
            var score = 0;
            foreach (var group in Qualities.GroupBy(x => x.Type))
            {
                var items = group.ToList();
                var index = items.FindIndex(x => names.Contains(x.Name, StringComparer.OrdinalIgnoreCase));
                // Each kind adds one digit: the number of its entries minus the index of the
                // match, or 0 when none matches. So 1080p BluRay x264 gives 3, 5, 1, 0, 0, which
                // is 35100. No digit is above 5, so digits never carry.
                score = score * 10 + (index < 0 ? 0 : items.Count - index);
            }
            return score;
        }
    }
}
