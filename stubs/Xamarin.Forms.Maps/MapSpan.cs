// Stand-in for Xamarin.Forms.Maps.MapSpan: the region a map shows, a centre and its height and width in degrees.
using System;

namespace Xamarin.Forms.Maps
{
    public sealed class MapSpan
    {
        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 0), 90);
            LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 0), 180);
        }

        public Position Center { get; }

        public double LatitudeDegrees { get; }

        public double LongitudeDegrees { get; }

        /// <summary>
        /// The region that holds a circle of the given radius round the centre: the radius is an arc of
        /// radius / R radians on the meridian, and wider in longitude by 1 / cos(latitude).
        /// </summary>
        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            var latitudeDegrees = 2 * radius.Meters / Distance.EarthRadiusMeters * 180 / Math.PI;
            var longitudeDegrees = latitudeDegrees / Math.Cos(Distance.ToRadians(center.Latitude));
            return new MapSpan(center, latitudeDegrees, longitudeDegrees);
        }
    }
}
