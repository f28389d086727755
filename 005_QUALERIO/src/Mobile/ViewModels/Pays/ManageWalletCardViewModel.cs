using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Privara.Sdk;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Security;
using QUALERIO.Mobile.ContentPages.Pays;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using PaysWallet = QUALERIO.Mobile.Resources.AppText.PaysWallet;
using WalletCommon = QUALERIO.Mobile.Resources.AppText.WalletCommon;

namespace QUALERIO.Mobile.ViewModels.Pays
{
    /// <summary>A wallet card: a benefit of the current package that the card SDK holds an account for (its ExternalAccountId).</summary>
    public class WalletCardItem
    {
        public int EmployeeId { get; set; }

        public int BenefitId { get; set; }

        public string BenefitName { get; set; }

        public ICard Card { get; set; }
    }

    /// <summary>
    /// The card page (ManageWalletCardPage): the chosen card's account details from the card SDK, activating a card that
    /// is not active yet with its activation code, its Google Pay status and adding it, and reporting it lost or stolen.
    /// The SDK is signed in with the back end's card token (RefreshPaysSDKTokenForEmployeeID) each time the page loads.
    /// </summary>
    public class ManageWalletCardViewModel : BaseViewModel
    {
        IPrivaraSdkService Sdk => DependencyService.Get<IPrivaraSdkService>();

        public string BackButtonText { get; set; }

        public List<WalletCardItem> Cards { get; set; }

        public WalletCardItem SelectedCard { get; set; }

        public string CardName { get; set; }

        public string NameOnCard { get; set; }

        public string CardNumber { get; set; }

        public string Expiry { get; set; }

        public string BalanceText { get; set; }

        public bool HasDetails { get; set; }

        public bool IsActive { get; set; }

        public bool CanActivate { get; set; }

        /// <summary>A card that is neither active nor waiting for activation: its status as the content words it.</summary>
        public string StatusText { get; set; }

        public string CardIsActiveText => PaysWallet.CardIsActive;

        public string ActivateCardText => PaysWallet.ActivateCard;

        public string ActivationCode { get; set; }

        public string ErrorMessage { get; set; }

        public bool HasErrorMessage => !string.IsNullOrEmpty(ErrorMessage);

        public PayStatus? WalletStatus { get; set; }

        public bool CanAddToWallet => IsActive && WalletStatus == PayStatus.Available;

        public bool IsAddedToWallet => IsActive && WalletStatus == PayStatus.Added;

        public string AddToWalletText => PaysWallet.AddToWalletCardName;

        public string CardIsAddedText => PaysWallet.CardIsAddedToGooglePay;

        public string ReportLostStolenText => PaysWallet.ReportCardLostOrStolen;

        public ICommand ActivateCardCommand { get; }

        public ICommand AddToWalletCommand { get; }

        public ICommand ReportLostStolenCommand { get; }

        public ManageWalletCardViewModel()
        {
            ActivateCardCommand = new Command(() => ActivateCard().RunForget());
            AddToWalletCommand = new Command(AddToWallet);
            ReportLostStolenCommand = new Command(() => App.PushPage(AppPage.WALLET_REPORT_CARD_LOST_PAGE));
        }

        /// <summary>The employee's cards: the benefits of the packages that have a card account.</summary>
        public static List<WalletCardItem> CardsOf(Employee employee) =>
            (employee?.Packages ?? new Package[0]).SelectMany(p => (p.Benefits ?? new Benefit[0]).Where(b => !string.IsNullOrEmpty(b.ExternalAccountId))
                .Select(b => new WalletCardItem { EmployeeId = p.EmployeeID, BenefitId = b.ID, BenefitName = b.Name, Card = new CardModel { ExternalAccountId = b.ExternalAccountId } }))
                .ToList();

        public override void Init()
        {
            Title = PaysWallet.ManageWalletCard;
            BackButtonText = PaysWallet.BackButtonText;
            Cards = CardsOf(App.User.Employee);
            SelectedCard = Cards.FirstOrDefault();
        }

        /// <summary>Each time the page shows (back from adding the card to Google Pay too), the card is read again.</summary>
        public override void OnAppearing() => Load().RunForget();

        /// <summary>Called by PropertyChanged.Fody when the picker chooses another card.</summary>
        void OnSelectedCardChanged()
        {
            ErrorMessage = null;
            ActivationCode = null;
            Load().RunForget();
        }

        async Task Load()
        {
            var card = SelectedCard;
            if (card == null || IsBusy)
                return;
            IsBusy = true;
            HasError = false;
            try
            {
                await SignIn(card.EmployeeId);
                var details = await Sdk.GetAccountDetails(card.Card);
                var account = details.Account;
                CardName = account.DisplayName;
                NameOnCard = account.NameOnCard;
                CardNumber = "•••• " + account.CardNumber?.Substring(Math.Max(0, account.CardNumber.Length - 4));
                Expiry = account.PlasticExpirationDate;
                BalanceText = ((decimal)account.Balance.Amount).ToString("$#,##0.00");
                var status = (PRIVARAAccountStatus)account.Status;
                IsActive = status == PRIVARAAccountStatus.Active;
                CanActivate = status == PRIVARAAccountStatus.PreActive;
                StatusText = status == PRIVARAAccountStatus.LostStolen ? Resources.AppText.Support.ReportLostStolenReason : null;
                HasDetails = true;
                WalletStatus = null;
                if (IsActive)
                    await Sdk.GetWalletStatus(card.Card, PayProvider.Google, new StatusObserver(this, card));
            }
            catch (Exception ex)
            {
                App.LogError(ex, "ManageWalletCard");
                ShowError(WalletCommon.GeneralError, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>Signs the card SDK in with a card token the back end issues for the card's employee.</summary>
        async Task SignIn(int employeeId)
        {
            await Sdk.Init();
            var token = await new ApiService<ISecurityServiceApi>().GetApi(Fusillade.Priority.UserInitiated)
                .RefreshPaysSDKTokenForEmployeeID(new RefreshPaysSDKTokenRequest { AuthAccount = App.User.Account, EmployeeId = employeeId })
                .GetResult<TokenResult>();
            if (token?.Status != true || !await Sdk.SetAuthToken(token.EncryptedToken, App.User.Account?.UserID))
                throw new InvalidOperationException("The card token was refused: " + token?.Message);
        }

        async Task ActivateCard()
        {
            var card = SelectedCard;
            if (card == null || IsBusy)
                return;
            ErrorMessage = null;
            if (string.IsNullOrWhiteSpace(ActivationCode))
                return;
            IsBusy = true;
            try
            {
                await Sdk.ActivateCard(card.Card.ExternalAccountId, ActivationCode.Trim());
                ActivationCode = null;
            }
            catch (Exception ex)
            {
                // The SDK's own message (a wrong code, a card that can't be activated).
                ErrorMessage = ex.Message;
                return;
            }
            finally
            {
                IsBusy = false;
            }
            await Load();
        }

        void AddToWallet()
        {
            if (!CanAddToWallet)
                return;
            var page = new AddWalletCardResultPage();
            page.ViewModel.Card = SelectedCard.Card;
            App.Page.PushState();
            App.PushPage(page);
        }

        /// <summary>The card's Google Pay status as the SDK pushes it; an error (a card that isn't active) leaves it unknown.</summary>
        sealed class StatusObserver : IObserver<PayStatus>
        {
            readonly ManageWalletCardViewModel owner;
            readonly WalletCardItem card;

            public StatusObserver(ManageWalletCardViewModel owner, WalletCardItem card)
            {
                this.owner = owner;
                this.card = card;
            }

            public void OnNext(PayStatus value) => Device.BeginInvokeOnMainThread(() =>
            {
                if (owner.SelectedCard == card)
                    owner.WalletStatus = value;
            });

            public void OnError(Exception error) => owner.App?.LogError(error, "GetWalletStatus");

            public void OnCompleted()
            {
            }
        }
    }
}
