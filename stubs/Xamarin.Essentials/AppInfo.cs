// Stand-in for Xamarin.Essentials.AppInfo: the Android head's package name (Xamarin.Android's default, its assembly name in lower case; there is no manifest) and its version, the version of the assembly that holds the activity Platform.Init was given.
using System;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => "qualerio.mobile.droid";

        static Version PackageVersion => Platform.CurrentActivity?.GetType().Assembly.GetName().Version ?? new Version(0, 0, 0, 0);

        public static string VersionString => PackageVersion.ToString(3);

        public static string BuildString => PackageVersion.Revision.ToString();
    }
}
