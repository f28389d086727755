/*
 * Drives the offers home page: Init fills the brand and all card texts from the offers resources,
 * and the commands go back, open the local offers page, or start ShowAndSave. ShowAndSave asks an
 * SDK built for the current session for the external provider's link. It then shows that link in a
 * web content page titled with the Show & Save card title. IsBusy keeps it from running twice at
 * once, and any failure is logged and shown as a general error.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.ContentPages.Offers;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using WalletCommon = QUALERIO.Mobile.Resources.AppText.WalletCommon;
using WalletOffers = QUALERIO.Mobile.Resources.AppText.WalletOffers;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    /// <summary>The offers home: local offers, and the Show &amp; Save offers of the external offer provider (its link from the SDK).</summary>
    public class OffersHomeViewModel : BaseViewModel
    {
        public BrandType AppBrand { get; set; }

        public string LocalOffersCardTitle { get; set; }

        public string LocalOffersDetails { get; set; }

        public string LocalOffersButton { get; set; }

        public string OtherOfferTypes { get; set; }

        public string ShowAndSaveCardTitle { get; set; }

        public string ShowAndSaveOffersDetails { get; set; }

        public string ShowAndSaveOffersButton { get; set; }

        public ICommand BackCommand { get; }

        public ICommand LocalOffersCommand { get; }

        public ICommand ShowAndSaveCommand { get; }

        public OffersHomeViewModel()
        {
            BackCommand = new Command(() => App.PopPage());
            LocalOffersCommand = new Command(() => App.PushPage(AppPage.WALLET_LOCAL_OFFERS_PAGE));
            // ShowAndSave is async, so the command starts it without waiting, and errors are
            // handled inside it.
            ShowAndSaveCommand = new Command(() => ShowAndSave().RunForget());
        }

        public override void Init()
        {
            Title = WalletOffers.HomeTitle;
            AppBrand = App.BrandType;
            LocalOffersCardTitle = WalletOffers.LocalOffersCardTitle;
            LocalOffersDetails = WalletOffers.LocalOffersDetails;
            LocalOffersButton = WalletOffers.LocalOffersButton;
            OtherOfferTypes = WalletOffers.OtherOfferTypes;
            ShowAndSaveCardTitle = WalletOffers.ShowAndSaveCardTitle;
            ShowAndSaveOffersDetails = WalletOffers.ShowAndSaveOffersDetails;
            ShowAndSaveOffersButton = WalletOffers.ShowAndSaveOffersButton;
        }

        /// <summary>Opens the provider's site, at the link the SDK gives for this session, over the app.</summary>
        async Task ShowAndSave()
        {
            // A second tap while the link is being fetched returns at once instead of opening a
            // second page.
            if (IsBusy)
                return;
            IsBusy = true;
            HasError = false;
            try
            {
                // OffersSdk.Create reads the selected employer and the signed-in token each time,
                // so the link is for the current session.
                var uri = await OffersSdk.Create(App).ExternalOfferProviderUri(MoXamarinSdk.Models.ExternalOfferProvider.EonX);
                var page = new WebContentPage();
                page.ViewModel.Title = ShowAndSaveCardTitle;
                page.ViewModel.WebURI = uri.AbsoluteUri;
                await App.PushFromModalStack(page);
            }
            catch (Exception ex)
            {
                App.LogError(ex, "ShowAndSave");
                ShowError(WalletCommon.GeneralError, null);
            }
            finally
            {
                // Reset in finally so the button works again after both success and failure.
                IsBusy = false;
            }
        }
    }
}
