using QUALERIO.Mobile.ViewModels.PaymentStatus;
using QUALERIO.Mobile.Views.TemplateSelectors;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.PaymentStatus
{
    /// <summary>The payment status summary: the list of header, headings and benefit categories that its view model gives.</summary>
    public class PaymentStatusPage : BasePage<PaymentStatusViewModel>
    {
        public PaymentStatusPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            Content = PaymentStatusList();
        }

        /// <summary>The list of a payment status page, its cells chosen by PaymentStatusTemplateSelector; an error shows in its place.</summary>
        internal static View PaymentStatusList()
        {
            var list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None, SeparatorVisibility = SeparatorVisibility.None, ItemTemplate = new PaymentStatusTemplateSelector() };
            list.SetBinding(ListView.ItemsSourceProperty, "Items");
            var error = new Label { Margin = 20 };
            error.SetBinding(Label.TextProperty, "StatusMessage");
            error.SetBinding(IsVisibleProperty, "HasError");
            var busy = new ActivityIndicator();
            busy.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            return new StackLayout { Children = { busy, error, list } };
        }
    }
}
