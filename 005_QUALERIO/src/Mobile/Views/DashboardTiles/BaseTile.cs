/*
 * Abstract Xamarin.Forms base view that gives each derived tile the same padding.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    public abstract class BaseTile<BaseTileViewModel> : ContentView
    {
        public BaseTile()
        {
            // Sixteen units on all four sides.
            Padding = new Thickness(16);
        }
    }
}
