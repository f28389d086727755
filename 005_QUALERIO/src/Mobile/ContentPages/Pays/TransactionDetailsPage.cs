/*
 * Shows one card transaction as a padded column of five labels, each bound to a path on
 * TransactionDetailsViewModel.
 */
using QUALERIO.Mobile.ViewModels.Pays;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    /// <summary>One card transaction: what, when, which benefit and how much.</summary>
    public class TransactionDetailsPage : BasePage<TransactionDetailsViewModel>
    {
        public TransactionDetailsPage()
        {
            this.SetBinding(TitleProperty, nameof(TransactionDetailsViewModel.Title));
            SetDynamicResource(BackgroundColorProperty, "Inverse2Color");
            var layout = new StackLayout { Padding = new Thickness(20), Spacing = 12 };
            // The array's order is the order on screen. The dotted paths read Description and
            // BenefitName from the view model's Transaction, and the other three are view model
            // properties of their own.
            foreach (var path in new[] { "Transaction.Description", nameof(TransactionDetailsViewModel.DateText), "Transaction.BenefitName",
                nameof(TransactionDetailsViewModel.TotalHeading), nameof(TransactionDetailsViewModel.AmountText) })
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, path);
                layout.Children.Add(label);
            }
            Content = layout;
        }
    }
}
