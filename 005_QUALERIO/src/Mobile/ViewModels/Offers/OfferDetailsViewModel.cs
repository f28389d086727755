/*
 * Holds the offers shown on the offer details page and lets the user pick one. Show replaces the
 * list with the single given offer and asks the UI service to scroll to the top and finalise. The
 * selection command then looks the offer up by ID, flags only that offer as selected and centres
 * the map on its store. Both services are optional and are skipped when unset.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using WalletOffers = QUALERIO.Mobile.Resources.AppText.WalletOffers;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    /// <summary>The offers of the store chosen on the local offers page; choosing one marks it and shows where its store is.</summary>
    public class OfferDetailsViewModel : BaseViewModel
    {
        public IUIService UIService { get; set; }

        public IMapService MapService { get; set; }

        public List<OfferViewModel> Offers { get; set; } = new List<OfferViewModel>();

        public ICommand OfferSelectedCommand { get; }

        public OfferDetailsViewModel()
        {
            OfferSelectedCommand = new Command<string>(SelectOffer);
        }

        public override void Init() => Title = WalletOffers.OfferDetailsTitle;

        /// <summary>The store's offers (the chosen one).</summary>
        public void Show(OfferViewModel offer)
        {
            Offers = new List<OfferViewModel> { offer };
            UIService?.ScrollToTop();
            UIService?.FinaliseUI();
        }

        void SelectOffer(string id)
        {
            // An ID that is not in Offers, including null, leaves the selection and the map
            // unchanged.
            var offer = Offers.FirstOrDefault(o => o.Id == id);
            if (offer == null)
                return;
            foreach (var o in Offers)
                o.IsSelected = o == offer;
            // The map shows a 500 metre radius around the chosen offer's store.
            MapService?.MoveToRegion(MapSpan.FromCenterAndRadius(offer.StoreLocation, Distance.FromMeters(500)));
        }
    }
}
