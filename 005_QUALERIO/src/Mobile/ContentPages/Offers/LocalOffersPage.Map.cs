using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public partial class LocalOffersPage
    {
        /// <summary>The offer cards' corners: rounded as the brand's cards are.</summary>
        public static float OffersCardsCornerRadius => Constants.CardsCornerRadius;

        SearchBar searchBar;
        CustomMap placesMap;
        FilterButton filterButton;
        CollectionView lvDeals;
        Binding backButton;

        public void MoveToRegion(MapSpan mapSpan) => placesMap.MoveToRegion(mapSpan);

        /// <summary>Back to the region the map starts on.</summary>
        public void ReSet() => placesMap.MoveToRegion(new MapSpan(new Position(-25.734968, 134.489563), 40, 36));

        /// <summary>A pin at each store of the list.</summary>
        sealed class PlaceTemplateLoader
        {
            public object[] parentValues;
            public LocalOffersPage root;

            public object LoadDataTemplate()
            {
                var pin = new Pin();
                pin.SetBinding(Pin.LabelProperty, new Binding("StoreName"));
                pin.SetBinding(Pin.AddressProperty, new Binding("Address"));
                pin.SetBinding(Pin.PositionProperty, new Binding("StoreLocation"));
                return pin;
            }
        }

        /// <summary>A card of the offers list (OfferTemplate).</summary>
        sealed class OfferTemplateLoader
        {
            public object[] parentValues;
            public LocalOffersPage root;

            public object LoadDataTemplate() => new OfferTemplate().LoadDataTemplate();
        }
    }

    /// <summary>Whether a list animates when it scrolls to an item (ScrollTo); the offers list turns it off.</summary>
    static class ListAnimation
    {
        static readonly BindableProperty AnimateProperty = BindableProperty.CreateAttached("Animate", typeof(bool), typeof(ListAnimation), true);

        extension(ItemsView list)
        {
            public bool Animate
            {
                get => (bool)list.GetValue(AnimateProperty);
                set => list.SetValue(AnimateProperty, value);
            }
        }
    }
}
