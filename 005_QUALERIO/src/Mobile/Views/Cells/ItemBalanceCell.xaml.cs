/*
 * Code-behind for a BaseCell subclass whose layout comes from build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemBalanceCell : BaseCell
    {
        public ItemBalanceCell()
        {
            // Builds the XAML-defined controls; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
