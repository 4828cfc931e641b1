// Stand-in for CheckForUpdates from the maker's BLSoft library: the maker's update server can't
// be had, so the update list is updates.ini in Utilities.BaseCommonAppPath(), one section per
// product name with the keys Version and ReleaseNotes.
using System;
using System.IO;

namespace BLSoft
{
    public static class CheckForUpdates
    {
        private static IniFile UpdateList
        {
            get { return new IniFile(Path.Combine(Utilities.BaseCommonAppPath(), "updates.ini")); }
        }

        /// <summary>
        /// True when the product is listed and the running version is at least the listed one.
        /// </summary>
        public static bool IsUpToDate(string product, string version)
        {
            Version listed;
            return Version.TryParse(GetCurrentVersion(product), out listed) && new Version(version) >= listed;
        }

        /// <summary>
        /// The listed version, or an empty string when the product is not listed.
        /// </summary>
        public static string GetCurrentVersion(string product)
        {
            return UpdateList.ReadValue(product, "Version") ?? string.Empty;
        }

        /// <summary>
        /// The listed release notes URL, or null.
        /// </summary>
        public static string GetReleaseNotesURL(string product)
        {
            return UpdateList.ReadValue(product, "ReleaseNotes");
        }
    }
}
