/*
 * A XAML page whose generic BasePage base takes CapTrackerViewModel as its type argument.
 */
using QUALERIO.Mobile.ViewModels.CapTracker;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class CapTrackerPage : BasePage<CapTrackerViewModel>
    {
        public CapTrackerPage()
        {
            // Loads the XAML markup, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
