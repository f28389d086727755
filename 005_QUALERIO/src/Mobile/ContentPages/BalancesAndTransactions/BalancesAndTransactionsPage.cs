/*
 * Lays out the available-balance screen in code on top of BasePage, which supplies the
 * BalancesAndTransactionsViewModel as the binding context. The balance text, the error message and
 * the claim and return-to-payroll commands all come from the view model through bindings. The
 * captions come from the app's text resources.
 */
using QUALERIO.Mobile.ViewModels.FundsReversal;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ContentPages.BalancesAndTransactions
{
    /// <summary>The available balance, with a claim or a return to payroll to spend it.</summary>
    public class BalancesAndTransactionsPage : BasePage<BalancesAndTransactionsViewModel>
    {
        public BalancesAndTransactionsPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            var balance = new Label { HorizontalOptions = LayoutOptions.Center };
            balance.SetBinding(Label.TextProperty, nameof(ViewModel.AvailableBalanceText));
            // A dynamic resource is looked up by key at runtime and follows later changes to that
            // resource, so the style can come from the app's resources.
            balance.SetDynamicResource(StyleProperty, "CustomPageHeading1Label");
            var error = new Label();
            error.SetBinding(Label.TextProperty, nameof(ViewModel.StatusMessage));
            // The error label shows StatusMessage only while HasError is true; otherwise it takes
            // no space in the stack.
            error.SetBinding(IsVisibleProperty, nameof(ViewModel.HasError));
            var claim = new Button { Text = AppText.FundsReversal.MakeAClaim };
            claim.SetBinding(Button.CommandProperty, nameof(ViewModel.MakeAClaimCommand));
            var payroll = new Button { Text = AppText.FundsReversal.ReturnToPayroll };
            payroll.SetBinding(Button.CommandProperty, nameof(ViewModel.ReturnToPayrollCommand));
            Content = new StackLayout
            {
                Padding = 16,
                Children = { new Label { Text = AppText.AvailableBalanceTile.TileHeader, HorizontalOptions = LayoutOptions.Center }, balance, error, claim, payroll }
            };
        }
    }
}
