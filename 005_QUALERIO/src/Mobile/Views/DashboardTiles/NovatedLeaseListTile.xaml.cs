/*
 * Code-behind for a dashboard tile typed to NovatedLeaseListTileViewModel, with its XAML compiled
 * at build time.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NovatedLeaseListTile : BaseTile<NovatedLeaseListTileViewModel>
    {
        public NovatedLeaseListTile()
        {
            // Builds the tile's elements from its XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
