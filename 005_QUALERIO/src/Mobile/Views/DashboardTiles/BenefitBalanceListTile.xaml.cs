/*
 * Code-behind for a Xamarin.Forms dashboard tile that loads its XAML and keeps a typed reference
 * to its binding context whenever that context is a BenefitBalanceListTileViewModel.
 */
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using System;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    public partial class BenefitBalanceListTile : BaseTile<BenefitBalanceListTileViewModel>
    {
        private BenefitBalanceListTileViewModel _viewModel;

        public BenefitBalanceListTile()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            try
            {
                base.OnBindingContextChanged();

                if (BindingContext is BenefitBalanceListTileViewModel viewModel)
                {
                    // A context of any other type, or null, leaves the earlier reference
                    // unchanged.
                    _viewModel = viewModel;
                }
            }
            catch (Exception exception)
            {
                // Exceptions here are logged at debug level rather than rethrown.
                Logging.Log(exception, LogLevel.Debug, false);
            }
        }
    }
}
