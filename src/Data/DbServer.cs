/*
 * Finds the newest SQL Server LocalDB installed on the machine by reading its version subkeys from
 * the local-machine registry. It returns that version with its InstanceAPIPath, or null when any
 * lookup step finds nothing.
 */
using System.IO;
using System.Linq;

using Microsoft.Win32;

namespace MovieCollection.Data
{
    public static class DbServer
    {
        public static LocalDbInfo GetLocalDbInfo()
        {
            var hive = RegistryHive.LocalMachine;
            var view = GetRegistryView();
            using (var key = RegistryKey.OpenBaseKey(hive, view))
            using (var localDbInstalledVersions = key.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server Local DB\Installed Versions"))
            {
                if (localDbInstalledVersions == null)
                    return null;
                // Subkey names are parsed as versions so the ordering is numeric: 15.0 outranks
                // 9.0, which plain string order would reverse. Every name must parse as a version.
                var latestVersion = localDbInstalledVersions.GetSubKeyNames()
                    .Select(s => new System.Version(s))
                    .OrderByDescending(s => s)
                    .FirstOrDefault();
                if (latestVersion == null)
                    return null;
                // The subkey is reopened by the parsed version's text, so a name that does not
                // round-trip, such as 15.00 becoming 15.0, is not found and yields null.
                var latestVersionString = latestVersion.ToString();
                using (var localDbLatestVersion = localDbInstalledVersions.OpenSubKey(latestVersionString))
                {
                    if (localDbLatestVersion == null)
                        return null;
                    var path = localDbLatestVersion.GetValue("InstanceAPIPath");
                    if (path == null)
                        return null;
                    return new LocalDbInfo
                    {
                        Version = latestVersionString,
                        Path = (string)path
                    };
                }
            }
        }

        private static RegistryView GetRegistryView()
        {
            // A 64-bit OS uses the 64-bit view so that a 32-bit process still reads the native
            // keys.
            return System.Environment.Is64BitOperatingSystem
                ? RegistryView.Registry64
                : RegistryView.Registry32; //32 bit registry
        }

        public class LocalDbInfo
        {
            public string Path { get; internal set; }
            public string Version { get; internal set; }
        }
    }
}
