/*
 * Dashboard tile view typed to WalletTileViewModel through BaseTile, with its XAML layout compiled
 * at build time.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletTileSingleBenefitSingleEmployer : BaseTile<WalletTileViewModel>
    {
        public WalletTileSingleBenefitSingleEmployer ()
        {
            // Builds the XAML-defined layout, so named elements are null until this runs.
            InitializeComponent ();
        }
    }
}
