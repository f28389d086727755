using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The app's picker (its platform look comes from the renderer).</summary>
    public class CustomPicker : Picker
    {
    }
}
