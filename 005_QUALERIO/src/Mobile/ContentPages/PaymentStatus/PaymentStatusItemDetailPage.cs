/*
 * Lays out one payment plan's page in a scroll view. At the top is a status label whose text and
 * colour both come from Status. Under it is a row for each detail, with the key on the left and
 * the value pushed right. Last is a notice that shows only while HasNotice is true.
 */
using QUALERIO.Mobile.ViewModels.PaymentStatus;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.PaymentStatus
{
    /// <summary>One payment plan: its status, then each detail as a label and value, and a notice on how it stands.</summary>
    public class PaymentStatusItemDetailPage : BasePage<PaymentStatusItemDetailViewModel>
    {
        public PaymentStatusItemDetailPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            var status = new Label { Margin = new Thickness(16, 16, 16, 0) };
            status.SetBinding(Label.TextProperty, nameof(ViewModel.Status));
            // Status feeds two bindings: its text directly, and its colour through
            // BenefitStatusToColorConverter.
            status.SetBinding(Label.TextColorProperty, new Binding(nameof(ViewModel.Status), converter: new Converters.BenefitStatusToColorConverter()));
            var details = new StackLayout { Padding = 16 };
            // The detail rows are built once, from ViewModel.Details as it stands when the
            // constructor runs. ViewModel must already hold its Details here, and later changes to
            // Details do not reach these unbound labels.
            foreach (var detail in ViewModel.Details)
                details.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { new Label { Text = detail.Key }, new Label { Text = detail.Value, HorizontalOptions = LayoutOptions.EndAndExpand } }
                });
            var notice = new Label { Margin = 16 };
            notice.SetBinding(Label.TextProperty, nameof(ViewModel.Notice));
            // The notice's text and visibility come from separate properties, so an empty Notice
            // can still take up its margin if HasNotice is true.
            notice.SetBinding(IsVisibleProperty, nameof(ViewModel.HasNotice));
            Content = new ScrollView { Content = new StackLayout { Children = { status, details, notice } } };
        }
    }
}
