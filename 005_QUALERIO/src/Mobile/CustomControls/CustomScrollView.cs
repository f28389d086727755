using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The app's scroll view; the Android head's CustomScrollViewRenderer draws it.</summary>
    public class CustomScrollView : ScrollView
    {
    }
}
