// Stand-in for Xamarin.Essentials.AppInfo: the app's version is its package's, here the version of the assembly that holds the activity Platform.Init was given.
using System;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static Version PackageVersion => Platform.CurrentActivity?.GetType().Assembly.GetName().Version ?? new Version(0, 0, 0, 0);

        public static string VersionString => PackageVersion.ToString(3);

        public static string BuildString => PackageVersion.Revision.ToString();
    }
}
