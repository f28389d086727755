// Stand-in for Xamarin.Essentials.Location: the offers view model keeps one as its current location.
namespace Xamarin.Essentials
{
    public class Location
    {
        public Location() { }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
