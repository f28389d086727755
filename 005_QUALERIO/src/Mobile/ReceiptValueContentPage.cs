/*
 * Lays out, top to bottom, the receipt label, an amount entry, a date picker, an error line and
 * the previous and next buttons. Each control binds by property name to the view model, which
 * holds the state and the navigation.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The amount and date of the active receipt.</summary>
    public class ReceiptValueContentPage : BasePage<ReceiptValueViewModel>
    {
        public ReceiptValueContentPage()
        {
            this.SetBinding(TitleProperty, "Title");
            var receipt = new Label();
            receipt.SetBinding(Label.TextProperty, "ReceiptText");
            // Keyboard.Numeric only chooses the on-screen keyboard, and the entered text still
            // reaches Amount through the binding.
            var amount = new Entry { Placeholder = "Amount", Keyboard = Keyboard.Numeric };
            amount.SetBinding(Entry.TextProperty, "Amount");
            var date = new DatePicker { Format = "dd/MM/yyyy" };
            date.SetBinding(DatePicker.DateProperty, "Date");
            // Binding MaximumDate as well lets the view model set the latest date the picker will
            // accept.
            date.SetBinding(DatePicker.MaximumDateProperty, "MaximumDate");
            var error = new Label { TextColor = Color.Red };
            error.SetBinding(Label.TextProperty, "ErrorMessage");
            // The error label is visible only while HasError is true.
            error.SetBinding(IsVisibleProperty, "HasError");
            var previous = new Button { Text = "Previous receipt" };
            previous.SetBinding(Button.CommandProperty, "PreviousCommand");
            // The Previous button is shown only while HasPrevious is true.
            previous.SetBinding(IsVisibleProperty, "HasPrevious");
            var next = new Button { Text = QUALERIO.Mobile.Resources.AppText.Claim.ProceedButtonText };
            next.SetBinding(Button.CommandProperty, "NextCommand");
            Content = new StackLayout { Padding = 20, Children = { receipt, new Label { Text = "Amount ($)" }, amount, new Label { Text = "Date on the receipt" }, date, error, previous, next } };
        }
    }
}
