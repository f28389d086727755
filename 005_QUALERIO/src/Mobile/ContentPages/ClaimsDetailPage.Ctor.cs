/*
 * Constructor of a XAML-compiled claims detail page whose view model type is set by its generic
 * base page.
 */
using FFImageLoading.Forms;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimsDetailPage : BasePage<ClaimsDetailsViewModel>
    {
        public ClaimsDetailPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
