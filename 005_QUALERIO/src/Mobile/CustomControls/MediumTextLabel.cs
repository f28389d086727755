using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A label in the app's medium-weight text.</summary>
    public class MediumTextLabel : Label
    {
        public MediumTextLabel()
        {
            FontAttributes = FontAttributes.Bold;
        }
    }
}
