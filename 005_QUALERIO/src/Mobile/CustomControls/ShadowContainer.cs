using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A content view whose content the platform draws with a drop shadow.</summary>
    public class ShadowContainer : ContentView
    {
    }
}
