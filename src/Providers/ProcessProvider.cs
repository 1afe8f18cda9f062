/*
 * Every launch goes through Open, which uses the shell on Windows and the xdg-open command
 * elsewhere. Only LaunchFile returns the started process to its caller.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace MovieCollection.Providers
{
    /// <summary>Opens URLs, folders and files with the desktop's opener.</summary>
    internal static class ProcessProvider
    {
        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        public static void LaunchUrl(string url) => Open(url);

        public static Process LaunchFile(string path) => Open(path);

        public static void LaunchDirectory(string path) => Open(path);

        public static void LaunchDirectorySelectFile(string filePath)
        {
            // On Windows, Explorer opens the folder with the file selected; on other systems only
            // the containing folder is opened.
            if (IsWindows)
                Process.Start("explorer.exe", $"/select,\"{filePath}\"");
            else
                Open(Path.GetDirectoryName(filePath));
        }

        private static Process Open(string target)
        {
            if (IsWindows)
                return Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            // The target is passed in quotes as a single argument, and no shell is used.
            return Process.Start(new ProcessStartInfo("xdg-open") { Arguments = $"\"{target}\"", UseShellExecute = false });
        }
    }
}
