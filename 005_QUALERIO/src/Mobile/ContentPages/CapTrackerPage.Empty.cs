using QUALERIO.Mobile.Models.Fo76Wiki;
using QUALERIO.Mobile.ViewModels.CapTracker;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;

namespace QUALERIO.Mobile.ContentPages;

public partial class CapTrackerPage : BasePage<CapTrackerViewModel>
{
}
