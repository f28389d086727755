/*
 * Shows the claim's total, the balance and the funding benefits as texts bound to
 * ClaimsFundingSourceViewModel. A red insufficient-funds message and a continue button, whose
 * caption and command both come from the view model, follow them.
 */
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The claim's total against the balance it is paid from.</summary>
    public class ClaimsFundingSourcePage : BasePage<ClaimsFundingSourceViewModel>
    {
        public ClaimsFundingSourcePage()
        {
            Title = "Funding source";
            var total = new Label();
            total.SetBinding(Label.TextProperty, "TotalClaimAmountText");
            var balance = new Label();
            balance.SetBinding(Label.TextProperty, "BalanceText");
            var benefits = new Label();
            benefits.SetBinding(Label.TextProperty, "FundingBenefitsText");
            var insufficient = new Label { TextColor = Color.Red };
            insufficient.SetBinding(Label.TextProperty, "InsufficientFundsText");
            // The warning takes space only while IsInsufficientFunds is true. Its text comes from
            // InsufficientFundsText.
            insufficient.SetBinding(IsVisibleProperty, "IsInsufficientFunds");
            var proceed = new Button();
            proceed.SetBinding(Button.TextProperty, "ContinueText");
            proceed.SetBinding(Button.CommandProperty, "ContinueCommand");
            Content = new StackLayout { Padding = 20, Children = { total, balance, benefits, insufficient, proceed } };
        }
    }
}
