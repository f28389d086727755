using QUALERIO.Mobile.Helpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AvailableBalanceTile : BaseTile<ViewModels.Dashboard.Tiles.AvailableBalanceTileViewModel>
	{
		public AvailableBalanceTile()
		{
            // Required by Xamarin when using XAML
			InitializeComponent();
		}
        
        // Let the user expand and collapse the Held Funds and Minimum Balance details
        private void ToggleDetail_Tapped(object sender, EventArgs e)
		{
			// Rotation duration in milliseconds.
			uint animateConstant = 125;
			try
			{
				// The expanded state is read only from DetailGrid.IsVisible. The XAML starts it
				// hidden with the chevron at 90 degrees, so both must stay in step.
				bool expanded = !DetailGrid.IsVisible;
				ToggleDetailLabel.Text = expanded ? QUALERIO.Mobile.Resources.AppText.AvailableBalanceTile.HideBalanceFees : QUALERIO.Mobile.Resources.AppText.AvailableBalanceTile.ShowDetail;

				if (expanded)
				{
					DetailGrid.IsVisible = true;
					// RotateTo is not awaited, so visibility changes at once while the rotation
					// runs. The angles are absolute, so repeated taps alternate between the same
					// two positions.
					DetailChevronImage.RotateTo(-90, animateConstant);
				}
				else
				{
					DetailChevronImage.RotateTo(90, animateConstant);
					DetailGrid.IsVisible = false;
				}
			}
			catch (Exception ex)
			{
				ex.Log(Helpers.LogLevel.Debug);
			}
		}
        
        // Communicate when the HF icon has been clicked
        public async void TooltipHeldFunds_Tapped(object sender, EventArgs e)
        {
			try
			{
				// Subscribers must listen for a string sender and this message name. The sender
				// value tells the dashboard which tooltip to show.
				MessagingCenter.Send<string>("AvailableBalanceHF", "ShowDashboardToolTip");
			}
			catch (Exception ex)
			{
				ex.Log(Helpers.LogLevel.Debug);
			}
        }

        // Communicate when the MB icon has been clicked
        public async void TooltipMinimumBalance_Tapped(object sender, EventArgs e)
        {
			try
			{
				MessagingCenter.Send<string>("AvailableBalanceMB", "ShowDashboardToolTip");
			}
			catch (Exception ex)
			{
				ex.Log(Helpers.LogLevel.Debug);
			}
        }
	}
}
