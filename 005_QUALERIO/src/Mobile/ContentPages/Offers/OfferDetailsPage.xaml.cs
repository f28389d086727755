using System.Xml.Schema;
using FreshMvvm;
using QUALERIO.Mobile.ViewModels.Offers;
using QUALERIO.Mobile.ViewModels.Popup;
using QUALERIO.Mobile.Services;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public partial class OfferDetailsPage : BasePage<OfferDetailsViewModel>, IUIService, IMapService
    {
        
    }
}
