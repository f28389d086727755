/*
 * Code-behind for a compiled XAML cell that extends BaseCell and adds no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells.FundsReversal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundsReversalHistoryItemCell : BaseCell
    {
       
        public FundsReversalHistoryItemCell()
        {
            // Builds the views declared in XAML; without this call the cell stays empty.
            InitializeComponent();
        }
    }
}
