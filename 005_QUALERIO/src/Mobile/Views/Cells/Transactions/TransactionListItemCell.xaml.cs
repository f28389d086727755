/*
 * Code-behind for a list cell whose layout is declared in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionListItemCell : ViewCell
    {
        public TransactionListItemCell()
        {
            // Builds the content declared in the paired XAML.
            InitializeComponent();
        }
    }
}
