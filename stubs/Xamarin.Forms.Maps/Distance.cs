// Stand-in for Xamarin.Forms.Maps.Distance: a length in metres, and the great-circle distance between two positions.
using System;

namespace Xamarin.Forms.Maps
{
    public struct Distance
    {
        internal const double EarthRadiusMeters = 6371000;

        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }

        public double Kilometers => Meters / 1000;

        public static Distance FromMeters(double meters) => new Distance(meters);

        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);

        /// <summary>
        /// Haversine distance on a sphere of the Earth's mean radius.
        /// </summary>
        public static Distance BetweenPositions(Position from, Position to)
        {
            var lat1 = ToRadians(from.Latitude);
            var lat2 = ToRadians(to.Latitude);
            var dLat = lat2 - lat1;
            var dLon = ToRadians(to.Longitude - from.Longitude);
            var h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return new Distance(2 * EarthRadiusMeters * Math.Asin(Math.Min(1, Math.Sqrt(h))));
        }

        internal static double ToRadians(double degrees) => degrees * Math.PI / 180;
    }
}
