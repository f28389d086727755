// Stand-in for Xamarin.Essentials.AppInfo: the Android head's package name (Xamarin.Android's default, its assembly name in lower case; there is no manifest).
namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => "qualerio.mobile.droid";
    }
}
