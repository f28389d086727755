/*
 * Builds the offers home page from its XAML layout, bound to OffersHomeViewModel.
 */
using QUALERIO.Mobile.ViewModels.Offers;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public partial class OffersHomePage : BasePage<OffersHomeViewModel>
    {
        public OffersHomePage()
        {
            InitializeComponent();
        }
    }
}
