using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The bottom sheet's moving part: a content view whose content the sheet's pan gesture translates.</summary>
    public class PanContainer : ContentView
    {
    }
}
