/*
 * Content view whose whole layout comes from its companion XAML markup.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    public partial class AuthBackground : ContentView
    {
        public AuthBackground()
        {
            // Builds the XAML-defined children; without it the view stays empty.
            InitializeComponent();
        }
    }
}
