using System.Windows.Input;
using Xamarin.Forms;
using PaysWallet = QUALERIO.Mobile.Resources.AppText.PaysWallet;

namespace QUALERIO.Mobile.ViewModels.Pays
{
    /// <summary>
    /// Reporting a lost or stolen card (ReportLostStolenCardPage): the card support number to call and, as the other way,
    /// Contact us.
    /// </summary>
    public class ReportLostStolenCardViewModel : BaseViewModel
    {
        public string BackButtonText { get; set; }

        public string LostStolenCardInfoMessage { get; set; }

        public string CardSupportNumber { get; set; }

        public bool IsAlternateOptionVisible { get; set; }

        public string AlternateOptionPrefix { get; set; }

        public string AlternateOptionText { get; set; }

        public string AlternateOptionSufix { get; set; }

        public string ReplacementCardInfoMessage { get; set; }

        public ICommand CustomerSupportCommand { get; }

        public ICommand ContactUsCommand { get; }

        public ReportLostStolenCardViewModel()
        {
            CustomerSupportCommand = new Command(() => SupportMenuViewModel.Call(CardSupportNumber));
            ContactUsCommand = new Command(() =>
            {
                // Contact us with the lost or stolen reason chosen.
                var page = new ContactUsContentPage();
                page.NavigationParams(Resources.AppText.Support.ReportLostStolenReason);
                App.Page.PushState();
                App.PushPage(page);
            });
        }

        public override void Init()
        {
            Title = PaysWallet.ReportCardLostOrStolen;
            BackButtonText = PaysWallet.BackButtonText;
            LostStolenCardInfoMessage = PaysWallet.LostStolenCardInfoMessage;
            CardSupportNumber = PaysWallet.CardSupportNumber;
            // The alternate option's text holds the link between its prefix and suffix as "prefix|link|suffix".
            var alternate = (PaysWallet.LostStolenCardAlternateOption ?? "").Split('|');
            IsAlternateOptionVisible = alternate.Length == 3;
            if (IsAlternateOptionVisible)
            {
                AlternateOptionPrefix = alternate[0];
                AlternateOptionText = alternate[1];
                AlternateOptionSufix = alternate[2];
            }
            ReplacementCardInfoMessage = PaysWallet.ReplacementCardInfoMessage;
        }
    }
}
