/*
 * Declares the fields that InitializeComponent fills, and the constructor that calls it.
 */
using QUALERIO.Mobile.ViewModels.FundsReversal;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.FundsReversal
{
    /// <summary>The page's constructor and the fields that its InitializeComponent (ReturnToPayrollRequestPage.xaml.cs) fills.</summary>
    public partial class ReturnToPayrollRequestPage : BasePage<ReturnToPayrollRequestViewModel>
    {
        private ReturnToPayrollRequestPage ReturnToPayrollRequestPageRef;
        private Entry AmountEntry;
        private Picker PayrollNumberPicker;
        private Picker SendToPicker;

        public ReturnToPayrollRequestPage()
        {
            // The BasePage constructor has already run at this point, so the view model exists and
            // is the binding context before the layout is built.
            InitializeComponent();
        }
    }
}
