/*
 * Shows the vehicle's insurances through NovatedLeaseDetailsPage.DetailsList. Its Items, template
 * selector and status bindings resolve against this page's LeaseInsuranceDetailsViewModel.
 */
using QUALERIO.Mobile.ViewModels.NovatedLease;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.NovatedLease
{
    /// <summary>The vehicle's insurances, in the novated-lease list.</summary>
    public class LeaseInsuranceDetailsPage : BasePage<LeaseInsuranceDetailsViewModel>
    {
        public LeaseInsuranceDetailsPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            Content = NovatedLeaseDetailsPage.DetailsList();
        }
    }
}
