using Xamarin.Forms.Maps;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The offers map: a map that starts on the given region.</summary>
    public class CustomMap : Map
    {
        public CustomMap(MapSpan region) : base(region)
        {
        }
    }
}
