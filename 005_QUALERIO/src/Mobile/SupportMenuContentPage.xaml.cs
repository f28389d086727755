/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time, built on BasePage
 * typed with SupportMenuViewModel.
 */
using System.Runtime.CompilerServices;
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SupportMenuContentPage : BasePage<SupportMenuViewModel>
    {
        public SupportMenuContentPage()
        {
            // Loads the compiled XAML layout; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
