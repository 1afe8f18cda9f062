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

        public static void LaunchFile(string path) => Open(path);

        public static void LaunchDirectory(string path) => Open(path);

        public static void LaunchDirectorySelectFile(string filePath)
        {
            if (IsWindows)
                Process.Start("explorer.exe", $"/select,\"{filePath}\"");
            else
                Open(Path.GetDirectoryName(filePath));
        }

        private static void Open(string target)
        {
            if (IsWindows)
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            else
                Process.Start(new ProcessStartInfo("xdg-open") { Arguments = $"\"{target}\"", UseShellExecute = false });
        }
    }
}
