/*
 * Declares map control: moving to a MapSpan region, or resetting.
 */
using Xamarin.Forms.Maps;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    public interface IMapService
    {
        void MoveToRegion(MapSpan mapSpan);
        void ReSet();
    }
}
