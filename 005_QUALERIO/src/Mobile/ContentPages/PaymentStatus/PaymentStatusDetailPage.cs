using QUALERIO.Mobile.ViewModels.PaymentStatus;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.PaymentStatus
{
    /// <summary>The payment plans of a benefit category, in the same list as the summary.</summary>
    public class PaymentStatusDetailPage : BasePage<PaymentStatusDetailViewModel>
    {
        public PaymentStatusDetailPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            Content = PaymentStatusPage.PaymentStatusList();
        }
    }
}
