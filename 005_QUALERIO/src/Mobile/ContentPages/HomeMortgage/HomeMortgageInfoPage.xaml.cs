/*
 * Code-behind for a page whose compiled XAML supplies a web view that is revealed once it finishes
 * navigating.
 */
using FreshMvvm;
using QUALERIO.Mobile.ContentPages.HomePageModals;
using QUALERIO.Mobile.ViewModels.Login;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMortgageInfoPage : BasePage<ViewModels.HomeMortgage.HomeMortgageInfoViewModel>
    {
        public HomeMortgageInfoPage()
        {               
            // This must run first because it builds the XAML layout and assigns MainWebView.
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            MainWebView.Navigated += (s, e) =>
            {
                // Navigated fires after a navigation completes, so the view is shown once a page
                // has loaded.
                MainWebView.IsVisible = true;
            };
        }
    }
}
