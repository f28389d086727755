/*
 * Code-behind for a dashboard tile view, typed to WalletTileViewModel through the generic BaseTile
 * base.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    public partial class WalletTile : BaseTile<WalletTileViewModel>
    {
        public WalletTile()
        {
            // Loads the tile's XAML-declared layout.
            InitializeComponent();
        }
    }
}
