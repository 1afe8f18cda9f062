using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MovieCollection.Constants;

namespace MovieCollection.Providers
{
    internal static class SubtitleProvider
    {
        /// <summary>Whether a subtitle file of the same name stands beside the movie file.</summary>
        public static bool IsFileHaveSubtitle(string filePath)
        {
            return GetAvailableSubtitleFiles(filePath).Any();
        }

        /// <summary>The subtitle files of the same name ("name.srt", "name.fa.srt") beside the movie file.</summary>
        public static IEnumerable<string> GetAvailableSubtitleFiles(string filePath)
        {
            var directory = Path.GetDirectoryName(filePath);
            // A bare file name or a missing folder gives no subtitles rather than an exception.
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return Enumerable.Empty<string>();

            var name = Path.GetFileNameWithoutExtension(filePath);
            // The pattern "name.*" also catches "name.fa.srt". Only the last extension is checked
            // for support.
            return Directory.EnumerateFiles(directory, name + ".*")
                .Where(file => FileTypes.IsSubtitleTypeSupported(Path.GetExtension(file)))
                .ToList();
        }

        /// <summary>Whether the file's name says it is dubbed.</summary>
        public static bool IsFileDubbed(string filePath)
        {
            // Only letters are checked around "dub"/"dubbed", so "Movie.Dubbed.mkv" matches but
            // "Dublin" does not. The second alternative matches anywhere in the name.
            return Regex.IsMatch(Path.GetFileName(filePath), @"(?<![a-z])(dubbed|dub)(?![a-z])|دوبله", RegexOptions.IgnoreCase);
        }
    }
}
