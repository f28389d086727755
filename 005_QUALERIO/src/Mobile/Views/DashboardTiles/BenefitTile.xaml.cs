/*
 * Code-behind for a XAML-compiled dashboard tile typed by its base class to the benefit balance
 * view model.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BenefitTile : BaseTile<BenefitBalanceTileViewModel>
    {
        public BenefitTile()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
