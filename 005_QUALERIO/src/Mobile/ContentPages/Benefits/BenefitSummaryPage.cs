/*
 * Builds the benefit summary in code against the BenefitSummaryViewModel that BasePage supplies. A
 * busy indicator, an error label and a details block are stacked in that order inside a
 * ScrollView. The details stay hidden until IsLoaded is true. They hold caption and value rows for
 * balance, budget and pay cycle, then one block of rows for each item in RegularPayments, then the
 * message title and message. Row gives every line the same shape: a fixed caption on the left and
 * a bound value pushed to the right.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages.Benefits
{
    /// <summary>A benefit's summary: its balance and budget, then its regular payments or the message about them.</summary>
    public class BenefitSummaryPage : BasePage<BenefitSummaryViewModel>
    {
        public BenefitSummaryPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var details = new StackLayout { Padding = new Thickness(16) };
            details.SetBinding(IsVisibleProperty, "IsLoaded");
            // The custom format prints a literal dollar sign, group separators and two decimals.
            // For example, 1234.5 shows as $1,234.50 and 0 shows as $0.00.
            details.Children.Add(Row("Balance", new Binding("Balance", stringFormat: "{0:$#,##0.00}")));
            details.Children.Add(Row("Annual budget", new Binding("BudgetAmount", stringFormat: "{0:$#,##0.00}")));
            details.Children.Add(Row("Pay cycle", new Binding("PaymentCycle")));
            // Inside the template, the bindings resolve against each payment item, so Payee,
            // Account, Amount and NextPayment are that item's properties, not the view model's.
            var payments = new RepeaterView
            {
                ItemTemplate = new DataTemplate(() => new StackLayout
                {
                    Padding = new Thickness(0, 8),
                    Children = { Row("Paid to", new Binding("Payee")), Row("Account", new Binding("Account")), Row("Amount", new Binding("Amount")), Row("Next payment", new Binding("NextPayment")) }
                })
            };
            payments.SetBinding(RepeaterView.ItemsSourceProperty, "RegularPayments");
            details.Children.Add(payments);
            var messageTitle = new Label { FontAttributes = FontAttributes.Bold };
            messageTitle.SetBinding(Label.TextProperty, "MessageTitle");
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            // Only the message is hidden when HasMessage is false; the bold title above it has no
            // visibility binding of its own.
            message.SetBinding(IsVisibleProperty, "HasMessage");
            details.Children.Add(messageTitle);
            details.Children.Add(message);

            var error = new Label { Margin = new Thickness(16) };
            error.SetBinding(Label.TextProperty, "StatusMessage");
            error.SetBinding(IsVisibleProperty, "HasError");
            var busy = new ActivityIndicator();
            busy.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            Content = new ScrollView { Content = new StackLayout { Children = { busy, error, details } } };
        }

        /// <summary>
        /// Takes a Binding rather than a path so that callers can attach a string format to the
        /// value.
        /// </summary>
        static View Row(string caption, Binding value)
        {
            // EndAndExpand lets the value label take the remaining width and sit at its right end.
            var label = new Label { HorizontalOptions = LayoutOptions.EndAndExpand };
            label.SetBinding(Label.TextProperty, value);
            return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = caption }, label } };
        }
    }
}
