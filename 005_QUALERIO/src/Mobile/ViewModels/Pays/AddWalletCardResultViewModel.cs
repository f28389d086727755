/*
 * Adds the card set in Card to the Google Pay wallet once and shows the outcome. The first
 * appearance with a card starts AddCard, which is busy while the card SDK service works. AddCard
 * then sets the result texts, sets Succeeded on success, and sets IsDone either way. The commands
 * pop back to the card page, or reset the page state and show a new dashboard.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Privara.Sdk;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Contracts;
using Xamarin.Forms;
using PaysWallet = QUALERIO.Mobile.Resources.AppText.PaysWallet;

namespace QUALERIO.Mobile.ViewModels.Pays
{
    /// <summary>
    /// Adding the card to Google Pay (AddWalletCardResultPage): busy while the card SDK adds it, then the result, and the
    /// ways back to the card page or the dashboard.
    /// </summary>
    public class AddWalletCardResultViewModel : BaseViewModel
    {
        /// <summary>The card to add; the card page sets it before it pushes this page.</summary>
        public ICard Card { get; set; }

        public bool IsDone { get; set; }

        public bool Succeeded { get; set; }

        public string ResultTitle { get; set; }

        public string ResultText { get; set; }

        public string ReturnToCardText => PaysWallet.ReturnToManagedWalletCard;

        public string ReturnToDashboardText => PaysWallet.ReturnToDashboard;

        public ICommand ReturnToCardCommand { get; }

        public ICommand ReturnToDashboardCommand { get; }

        /// <summary>
        /// Set on the first start so that later appearances, such as coming back to this page, do
        /// not add the card again.
        /// </summary>
        bool started;

        public AddWalletCardResultViewModel()
        {
            ReturnToCardCommand = new Command(() => App.PopPage());
            ReturnToDashboardCommand = new Command(() =>
            {
                App.Page.ResetState();
                (App.MainPage as MainPage)?.ShowPage(new ContentPages.Dashboard.DashboardPage());
            });
        }

        public override void Init() => Title = PaysWallet.AddToWalletCardName;

        public override void OnAppearing()
        {
            // With no card nothing starts and started stays false, so a later appearance after
            // Card is set still adds it.
            if (started || Card == null)
                return;
            started = true;
            AddCard().RunForget();
        }

        async Task AddCard()
        {
            IsBusy = true;
            try
            {
                await DependencyService.Get<IPrivaraSdkService>().AddCardToWallet(Card, PayProvider.Google, PaysWallet.AddToWalletCardName);
                Succeeded = true;
                ResultTitle = PaysWallet.CardAddedSuccessTitle;
                ResultText = PaysWallet.CardAddedSuccessTextGooglePay;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "AddCardToWallet");
                ResultTitle = PaysWallet.CardAddedErrorTitle;
                ResultText = PaysWallet.CardAddedErrorTextGooglePay;
            }
            finally
            {
                // IsDone is set on both paths so the result view replaces the busy state after
                // success or failure.
                IsDone = true;
                IsBusy = false;
            }
        }
    }
}
