/*
 * Xamarin.Forms page tied to AtCapPutOnHoldViewModel through BasePage; its XAML is compiled at
 * build time.
 */
using QUALERIO.Mobile.ViewModels.CapTracker;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.CapTracker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AtCapPutOnHoldPage : BasePage<AtCapPutOnHoldViewModel>
    {
        public AtCapPutOnHoldPage()
        {
            // Builds the XAML-declared controls, which are null before this call.
            InitializeComponent();
        }
    }
}
