/*
 * Code-behind for a dashboard tile: its XAML is compiled at build time, and it specializes
 * BaseTile with BenefitBalanceTileViewModel.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BenefitBalanceTile : BaseTile<BenefitBalanceTileViewModel>
    {
        public BenefitBalanceTile()
        {
            // Builds the controls declared in the XAML; until this runs, named elements from the
            // markup are still null.
            InitializeComponent();
        }
    }
}
