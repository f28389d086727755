/*
 * Dashboard tile view that builds its XAML layout on construction and gets its
 * NovatedLeaseLeadTileViewModel type through the generic BaseTile.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles.LeadGeneration;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.DashboardTiles.LeadGeneration
{
    public partial class NovatedLeaseLeadTile : BaseTile<NovatedLeaseLeadTileViewModel>
    {
        public NovatedLeaseLeadTile() : base()
        {
            // Creates the elements declared in this view's XAML.
            InitializeComponent();
        }
    }
}
