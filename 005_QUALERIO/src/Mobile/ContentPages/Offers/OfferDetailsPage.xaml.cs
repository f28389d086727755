using System.Xml.Schema;
using FreshMvvm;
using QUALERIO.Mobile.ViewModels.Offers;
using QUALERIO.Mobile.Services;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public partial class OfferDetailsPage : BasePage<OfferDetailsViewModel>, IUIService, IMapService
    {
        public static float OffersCardsCornerRadius => LocalOffersPage.OffersCardsCornerRadius;

        public OfferDetailsPage()
        {
            InitializeComponent();
            ViewModel.UIService = this;
            ViewModel.MapService = this;
        }

        /// <summary>The offers list is the page's content, not in a scroll view: it always shows from its first card.</summary>
        public void ScrollToTop()
        {
        }

        /// <summary>The page is titled once its offers are in.</summary>
        public void FinaliseUI() => Title = ViewModel.Title;

        /// <summary>This page shows no map: the region is the local offers page's.</summary>
        public void MoveToRegion(MapSpan mapSpan)
        {
        }

        public void ReSet()
        {
        }
    }
}
