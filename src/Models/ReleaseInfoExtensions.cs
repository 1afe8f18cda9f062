/*
 * Compares a release's version with the running assembly's version. The result says whether an
 * update is offered, whether the running build is newer (Beta), or whether the two are the same.
 */
using System;
using System.Reflection;
using MovieCollection.Models.Enums;

namespace MovieCollection.Models
{
    internal static class ReleaseInfoExtensions
    {
        public static UpdateStatus GetUpdateStatus(this ReleaseInfo release)
        {
            return GetUpdateStatus(release, Assembly.GetExecutingAssembly().GetName().Version);
        }

        public static UpdateStatus GetUpdateStatus(this ReleaseInfo release, Version current)
        {
            var latest = release.Version;
            var comparison = new Version(latest.Major, latest.Minor, Math.Max(latest.Build, 0), Math.Max(latest.Revision, 0))
                .CompareTo(new Version(current.Major, current.Minor, Math.Max(current.Build, 0), Math.Max(current.Revision, 0)));
            if (comparison > 0)
                return UpdateStatus.Available;

            return comparison < 0 ? UpdateStatus.Beta : UpdateStatus.NoUpdate;
        }
    }
}
