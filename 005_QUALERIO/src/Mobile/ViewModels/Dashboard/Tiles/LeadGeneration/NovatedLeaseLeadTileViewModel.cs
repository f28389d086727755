/*
 * Builds the lead-generation tile for a package with fixed texts, a background image and a close
 * icon. Tapping the header makes the package current and opens the novated lease enquiry page.
 * Closing first records the dismissal in the cache service for this employee and employer, then
 * calls the dismissed callback, which the dashboard uses to remove the tile.
 */
using System;
using System.Windows.Input;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles.LeadGeneration
{
    /// <summary>Invites an employee whose employer offers novated leases, and who has none, to enquire; closing it keeps it away (ICacheService).</summary>
    public class NovatedLeaseLeadTileViewModel : BaseTileViewModel
    {
        public NovatedLeaseLeadTileViewModel(Package package, Action<NovatedLeaseLeadTileViewModel> dismissed) : base(package)
        {
            MainText = AppText.LeadGeneration.NovatedLeaseNoCarText;
            DetailText = AppText.LeadGeneration.NovatedLeaseNoCarLinkText;
            BackgroundImageSource = ImageSource.FromFile("leadgeneration_novatedlease.png");
            IconSource = ImageSource.FromFile("close.png");
            TileHeaderTappedCommand = new Command(() =>
            {
                App.User.SetCurrentPackage(package);
                App.PushPage(AppPage.LEAD_GENERATION_NOVATED_LEASE_ENQUIRY);
            });
            CloseTappedCommand = new Command(async () =>
            {
                // The dismissal is awaited before the callback, so the tile leaves the list only
                // after the flag is stored; if storing throws, the callback is not reached.
                await DependencyService.Get<ICacheService>().SetNovatedLeaseLeadGenDismissed(EmployeeId, EmployerId);
                dismissed(this);
            });
        }

        public ImageSource BackgroundImageSource { get; set; }

        public string MainText { get; set; }

        public string DetailText { get; set; }

        public ICommand CloseTappedCommand { get; }
    }
}
