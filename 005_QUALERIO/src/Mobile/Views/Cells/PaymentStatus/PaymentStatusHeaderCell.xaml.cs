/*
 * Code-behind for a XAML-defined cell derived from BaseCell; its constructor only builds the
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells.PaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentStatusHeaderCell : BaseCell
    {
        public PaymentStatusHeaderCell()
        {
            // Builds the views declared in the XAML; without this call the cell would show
            // nothing.
            InitializeComponent();
        }        
    }
}
