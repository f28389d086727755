/*
 * Xamarin.Forms page using AuthErrorViewModel through BasePage, with XAML compiled at build time.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthErrorPage : BasePage<AuthErrorViewModel>
    {
        public AuthErrorPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
