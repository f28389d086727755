/*
 * Lays out the claim summary from view-model bindings: the receipt list, the total, a busy
 * indicator, and the photos and submit buttons. Each button runs the command named in its binding.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim's receipts and total before it is sent.</summary>
    public class ClaimDetailsContentPage : BasePage<ClaimDetailsViewModel>
    {
        public ClaimDetailsContentPage()
        {
            this.SetBinding(TitleProperty, "Title");
            var receipts = new ListView { ItemTemplate = new DataTemplate(typeof(TextCell)) };
            // Binding to "." makes each receipt item itself the cell's text, so Receipts items are
            // shown as their text form.
            receipts.ItemTemplate.SetBinding(TextCell.TextProperty, ".");
            receipts.SetBinding(ListView.ItemsSourceProperty, "Receipts");
            var total = new Label();
            total.SetBinding(Label.TextProperty, "TotalText");
            var busy = new ActivityIndicator();
            // The indicator spins only while the view model's IsBusy is true.
            busy.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            var files = new Button { Text = "Photos" };
            files.SetBinding(Button.CommandProperty, "FilesCommand");
            var submit = new Button { Text = "Submit claim" };
            submit.SetBinding(Button.CommandProperty, "SubmitCommand");
            Content = new StackLayout { Padding = 20, Children = { receipts, total, busy, files, submit } };
        }
    }
}
