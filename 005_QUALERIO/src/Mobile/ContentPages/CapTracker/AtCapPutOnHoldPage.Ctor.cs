/*
 * Declares a XAML-compiled page whose generic base page is typed by its view model.
 */
using QUALERIO.Mobile.ViewModels.CapTracker;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.CapTracker
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AtCapPutOnHoldPage : BasePage<AtCapPutOnHoldViewModel>
    {
        public AtCapPutOnHoldPage()
        {
            // Builds the page's visual tree from its XAML; named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
