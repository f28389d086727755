/*
 * Code-behind for a list cell whose layout comes from compiled XAML and whose constructor only
 * loads that markup.
 */
namespace QUALERIO.Mobile.Views.Cells.PaymentStatus
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using QUALERIO.Mobile.Resources;
    using QUALERIO.Mobile.Converters;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentStatusItemCell : BaseCell
    {
        public PaymentStatusItemCell()
        {
            // Builds the elements declared in the XAML, so named elements stay null until this
            // call.
            InitializeComponent();
        }
    }
}
