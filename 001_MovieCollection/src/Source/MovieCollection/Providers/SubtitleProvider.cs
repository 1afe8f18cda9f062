using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MovieCollection.Constants;

namespace MovieCollection.Providers
{
    internal static class SubtitleProvider
    {
        /// <summary>Whether a subtitle file of the same name ("name.srt", "name.fa.srt") stands beside the movie file.</summary>
        public static bool IsFileHaveSubtitle(string filePath)
        {
            var directory = Path.GetDirectoryName(filePath);
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return false;

            var name = Path.GetFileNameWithoutExtension(filePath);
            return Directory.EnumerateFiles(directory, name + "*")
                .Any(file => FileTypes.IsSubtitleTypeSupported(Path.GetExtension(file)));
        }

        /// <summary>Whether the file's name says it is dubbed.</summary>
        public static bool IsFileDubbed(string filePath)
        {
            return Regex.IsMatch(Path.GetFileName(filePath), @"(?<![a-z])(dubbed|dub)(?![a-z])|دوبله", RegexOptions.IgnoreCase);
        }
    }
}
