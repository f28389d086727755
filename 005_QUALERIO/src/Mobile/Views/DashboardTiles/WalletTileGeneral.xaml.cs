/*
 * Dashboard wallet tile view, typed on WalletTileViewModel through BaseTile, whose layout comes
 * from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletTileGeneral : BaseTile<WalletTileViewModel>
    {
        public WalletTileGeneral()
        {
            // Builds the elements declared in the XAML; without this call the tile shows nothing.
            InitializeComponent();
        }
    }
}
