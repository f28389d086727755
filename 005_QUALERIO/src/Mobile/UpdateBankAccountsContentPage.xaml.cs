/*
 * Code-behind page whose constructor hides the navigation bar, then builds the layout declared in
 * the matching XAML.
 */
using Lottie.Forms;
using Xamarin.Forms;
using FFImageLoading.Forms;
using QUALERIO.Mobile.Common;
using System.Net.Http;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace QUALERIO.Mobile
{ 
    public partial class UpdateBankAccountsContentPage : QUALERIONewContentPage
    {
        public UpdateBankAccountsContentPage()
        {
            // Set on this page itself, so the bar stays hidden while this page is shown inside a
            // NavigationPage.
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
        }
    }
}
