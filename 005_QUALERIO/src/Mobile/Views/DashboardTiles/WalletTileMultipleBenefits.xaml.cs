/*
 * Defines the code-behind for a dashboard tile whose layout lives in the paired XAML and which
 * uses BaseTile typed to WalletTileViewModel.
 */
namespace QUALERIO.Mobile.Views.DashboardTiles
{
    using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// WalletTileMultipleBenefits x:Class="QUALERIO.Mobile.Views.DashboardTiles.WalletTileMultipleBenefits"
    /// </summary>
    public partial class WalletTileMultipleBenefits : BaseTile<WalletTileViewModel>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WalletTileMultipleBenefits()
        {
            // Builds the XAML-defined elements; they are unavailable until this runs.
            this.InitializeComponent();
        }
    }
}
