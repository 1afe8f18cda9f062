/*
 * Checks a file extension against fixed movie and subtitle lists, ignoring case. Both public
 * checks share one ordinal linear scan.
 */
using System;
using System.Linq;

namespace MovieCollection.Constants;

internal static class FileTypes
{
    public static string[] Movies = [ ".mkv", ".mp4", ".m4v", ".mov", ".mpg", ".avi", ".vob", ".man", ".ts" ];

    public static string[] Subtitles = [ ".srt", ".sub", ".idx", ".smi", ".ass" ];

    public static bool IsMovieTypeSupported(string extension)
    {
        return IsSupportedCore(Movies, extension);
    }

    public static bool IsSubtitleTypeSupported(string extension)
    {
        return IsSupportedCore(Subtitles, extension);
    }

    private static bool IsSupportedCore(string[] items, string extension)
    {
        // Extensions must include the leading dot, so "mkv" matches nothing. A null extension also
        // matches nothing, because Equals returns false.
        return items.Any(x => x.Equals(extension, StringComparison.OrdinalIgnoreCase));
    }
}
