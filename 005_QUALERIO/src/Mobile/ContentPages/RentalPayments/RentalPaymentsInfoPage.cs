/*
 * Reuses HomeMortgageInfoViewModel for rental payments through a nested subclass that changes only
 * its Section. The page shows the view model's ContentSource in a web view under a bound title.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.RentalPayments
{
    /// <summary>The rental payment application's declaration, as HomeMortgageInfoPage shows the home-loan one.</summary>
    public class RentalPaymentsInfoPage : BasePage<RentalPaymentsInfoPage.InfoViewModel>
    {
        public class InfoViewModel : HomeMortgageInfoViewModel
        {
            /// <summary>
            /// Overriding Section is the nested view model's only change from the home-loan one.
            /// </summary>
            protected override string Section => QUALERIO.Mobile.Resources.AppText.RentalPayments.SectionName;
        }

        public RentalPaymentsInfoPage()
        {
            this.SetBinding(TitleProperty, nameof(ViewModel.Title));
            var web = new WebView { Margin = 16 };
            web.SetBinding(WebView.SourceProperty, nameof(ViewModel.ContentSource));
            Content = web;
        }
    }
}
