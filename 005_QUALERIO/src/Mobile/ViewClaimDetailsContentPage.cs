/*
 * Builds a read-only view of one claim in code. The header labels and amount rows are bound to the
 * claim held in ViewClaimsHistoryViewModel.Claim, so that static must be set before the content is
 * built. The item and payment lines are formatted once into plain labels, so unlike the bound
 * labels they do not follow later changes to the claim.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// One claim of the older claims history (ViewClaimsHistoryViewModel.Claim): its number, dates, amounts and status,
    /// its items and the payments made on it.
    /// </summary>
    public class ViewClaimDetailsContentPage : QUALERIONewContentPage
    {
        public ViewClaimDetailsContentPage()
        {
            Title = "Claim details";
        }

        protected override View GetContent()
        {
            // If this is null, the bound labels show nothing and both lists come out empty.
            var claim = ViewClaimsHistoryViewModel.Claim;
            var stack = new StackLayout { Padding = new Thickness(10), BindingContext = claim };
            foreach (var path in new[] { "BenefitName", "ClaimIdString", "SubmissionDateTimeString", "StatusUiString" })
                stack.Children.Add(Bound(path));
            stack.Children.Add(Row("Total", "TotalClaimAmountString"));
            stack.Children.Add(Row("Paid", "AmountPaidString"));
            stack.Children.Add(Row("To be paid", "AmountToBePaidString"));
            stack.Children.Add(GetSeparator());
            stack.Children.Add(new Label { Text = "Items", FontAttributes = FontAttributes.Bold });
            // An empty array replaces a null claim or a null list, so the loop then adds no lines.
            foreach (var item in claim?.Items ?? new Entities.ClaimDetailsItem[0])
                stack.Children.Add(new Label { Text = $"{item.BenefitName}: {item.TotalAmountString} ({item.ToBePaidAmountString} to be paid)" });
            stack.Children.Add(GetSeparator());
            stack.Children.Add(new Label { Text = "Payments", FontAttributes = FontAttributes.Bold });
            foreach (var payment in claim?.Payments ?? new Entities.ClaimDetailsPayment[0])
                stack.Children.Add(new Label { Text = $"{payment.PaymentDateString}: {payment.PaidAmountString}" });
            return new ScrollView { Content = stack };
        }

        static Label Bound(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// Puts the title on the left, and EndAndExpand pushes the bound value to the right edge.
        /// </summary>
        static View Row(string title, string path)
        {
            var value = Bound(path);
            value.HorizontalOptions = LayoutOptions.EndAndExpand;
            return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = title }, value } };
        }
    }
}
