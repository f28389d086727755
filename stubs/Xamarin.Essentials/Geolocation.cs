// Stand-in for Xamarin.Essentials.Geolocation: the device's position, which the launcher sets (--location); none until it is set.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        static Location _location;

        /// <summary>The device's position; null when it has no fix.</summary>
        public static Task<Location> GetLocationAsync() => Task.FromResult(_location);

        /// <summary>Called by the launcher (the position the device reports).</summary>
        public static void SetLocation(Location location) => _location = location;
    }
}
