/*
 * Finds stores with offers around the device and keeps a filtered view of them. Init sets the
 * page's texts, reads the device position once and asks the wallet service for the balance; if the
 * balance call fails, the failure is only logged. LoadDeals asks the offers SDK for stores within
 * the CMS radius for the current benefit filter. It turns each store into an OfferViewModel, with
 * its distance from the position read in Init, and recentres the map on the device. Show copies
 * the offers that match the search text into FilterdLocations. Choosing an offer marks it, zooms
 * the map to its store and pushes its details page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MoXamarinSdk.Models;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Wallet;
using QUALERIO.Mobile.ContentPages.Offers;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Benefit = MoXamarinSdk.Models.Benefit;
using Store = MoXamarinSdk.Models.Store;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using WalletCommon = QUALERIO.Mobile.Resources.AppText.WalletCommon;
using WalletOffers = QUALERIO.Mobile.Resources.AppText.WalletOffers;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    /// <summary>
    /// Local offers: the stores with an offer within the default search radius of the device's position (MoSdk.LocalOffers), for the
    /// benefits the offers filter keeps, on the map and in the list; a search narrows them by name or address.
    /// </summary>
    public class LocalOffersViewModel : BaseViewModel
    {
        /// <summary>The benefits the offers filter keeps (OffersFilterPage); all of them when it is off.</summary>
        public static Benefit[] FilterBenefits { get; set; } = AllBenefits;

        /// <summary>
        /// Each read makes a new array, so the code here compares its Length, never the array
        /// itself.
        /// </summary>
        public static Benefit[] AllBenefits => new[] { Benefit.LivingExpenses, Benefit.MealsAndEntertainment };

        /// <summary>
        /// Every offer from the last load, before the search is applied.
        /// </summary>
        List<OfferViewModel> offers = new List<OfferViewModel>();

        /// <summary>
        /// Read once in Init and used for every later load and distance. When it is null, LoadDeals
        /// shows the no-location message and makes no call.
        /// </summary>
        Location location;

        string searchText;

        /// <summary>
        /// The filter array the last load used. OnAppearing compares it by reference with
        /// FilterBenefits to see whether the filter page has assigned a new one.
        /// </summary>
        Benefit[] loadedFilter;

        public IMapService MapService { get; set; }

        public string SearchPlaceHolder { get; set; }

        public ObservableCollection<OfferViewModel> FilterdLocations { get; } = new ObservableCollection<OfferViewModel>();

        public int NumberOfFilters { get; set; }

        public string BalanceText { get; set; }

        public string BalanceDisplay { get; set; }

        public bool IsRefreshing { get; set; }

        public bool NoOffersFoundErrorVisible { get; set; }

        public string NoMatchingOffers { get; set; }

        public ICommand BackCommand { get; }

        public ICommand SearchStoresCommand { get; }

        public ICommand TextChangedCommand { get; }

        public ICommand RefreshCommand { get; }

        public ICommand OfferSelectedCommand { get; }

        /// <summary>
        /// The commands are built once, here, instead of on each read.
        /// </summary>
        public LocalOffersViewModel()
        {
            BackCommand = new Command(() => App.PopPage());
            // A search keeps the text and refilters only the offers already loaded; it makes no
            // call.
            SearchStoresCommand = new Command<string>(text => { searchText = text; Show(); });
            // A new search drops the offer that was chosen.
            TextChangedCommand = new Command(() => Select(null));
            // Refreshing reloads everything. IsRefreshing is cleared on every path through
            // LoadDeals.
            RefreshCommand = new Command(() => LoadDeals().RunForget());
            OfferSelectedCommand = new Command<OfferViewModel>(OpenOffer);
        }

        /// <summary>The page's texts, the wallet's balance and the device's position.</summary>
        public new async Task Init()
        {
            Title = WalletOffers.LocalOffersTitle;
            SearchPlaceHolder = WalletOffers.SearchPlaceHolder;
            BalanceText = WalletOffers.BalanceText;
            // The position is read here once; a refresh does not read it again.
            location = await Geolocation.GetLocationAsync();
            try
            {
                var api = new ApiService<IWalletServiceApi>(() => AppSettings.WPSEndpoint).GetApi(Fusillade.Priority.UserInitiated);
                // The bearer token is the user's encrypted token, and the B2C flag is sent as the
                // text of a bool.
                var account = await api.GetAccount(EmployeeExtensions.GetCAK(), "Bearer " + App.User.Account?.TokenResult?.EncryptedToken,
                    SecureSettings.IsAzureADB2CUser.ToString(), AppSettings.WPSSubscription).GetResult<WalletAccount>();
                BalanceDisplay = account.Balance.ToString("$#,##0.00");
            }
            catch (Exception ex)
            {
                // A failed balance call is only logged. No error is shown, and BalanceDisplay
                // keeps whatever value it had before.
                App.LogError(ex, "LocalOffers balance");
            }
        }

        /// <summary>Back from the offers filter with another choice: the offers load again.</summary>
        public override void OnAppearing()
        {
            // loadedFilter is null until the first load, so that appearing does not load. After
            // that, a load happens only when the filter page has assigned a different array, even
            // one with the same benefits.
            if (loadedFilter != null && loadedFilter != FilterBenefits)
                LoadDeals().RunForget();
        }

        /// <summary>The stores within the radius, nearest first; without a position, the message that location access is off.</summary>
        public async Task LoadDeals()
        {
            loadedFilter = FilterBenefits;
            // Any subset smaller than the full set counts as one filter: 1 of 2 benefits gives 1,
            // and both give 0.
            NumberOfFilters = FilterBenefits.Length < AllBenefits.Length ? 1 : 0;
            // Without a position, the list is emptied and the message is set after Show, because
            // Show would otherwise replace it with the no-offers text.
            if (location == null)
            {
                offers = new List<OfferViewModel>();
                Show();
                NoMatchingOffers = WalletOffers.NoLocationAccess;
                IsRefreshing = false;
                return;
            }
            IsBusy = true;
            HasError = false;
            try
            {
                // The CMS radius is in kilometres and is read with the invariant culture, so "5"
                // gives 5000 metres for both the SDK and the map.
                var radius = double.Parse(WalletOffers.DefaultSearchRadius, CultureInfo.InvariantCulture) * 1000;
                var here = new Position(location.Latitude, location.Longitude);
                var stores = await OffersSdk.Create(App).LocalOffers(location.Latitude, location.Longitude, radius, FilterBenefits);
                offers = stores.Select(s => ToOffer(s, here)).ToList();
                // If a map service is set, the map is fitted to the search circle around the
                // device.
                MapService?.MoveToRegion(MapSpan.FromCenterAndRadius(here, Distance.FromMeters(radius)));
            }
            catch (Exception ex)
            {
                App.LogError(ex, "LocalOffers");
                ShowError(WalletCommon.GeneralError, null);
                // On failure the old offers are dropped, so the error comes with an empty list and
                // the no-offers message.
                offers = new List<OfferViewModel>();
            }
            finally
            {
                IsBusy = false;
                IsRefreshing = false;
            }
            // Runs after the finally block, for both success and failure.
            Show();
        }

        OfferViewModel ToOffer(Store store, Position here)
        {
            var position = new Position(store.Latitude, store.Longitude);
            // Straight-line distance from the device's position at Init. For example, 1.26 km
            // shows as "1.3 km".
            var distance = Distance.BetweenPositions(here, position).Kilometers;
            return new OfferViewModel
            {
                Id = store.Id,
                StoreName = store.StoreName,
                Address = string.Join(", ", new[] { store.AddressLine1, store.AddressLine2, store.Suburb }.Where(a => !string.IsNullOrEmpty(a))),
                Description = store.MerchantName,
                Discount = DiscountText(store.Offer),
                BenefitType = ((int)(store.Offer.BenefitType ?? store.BenefitType ?? Benefit.LivingExpenses)).ToString(CultureInfo.InvariantCulture),
                Distance = distance,
                DistanceToPlace = distance.ToString("0.0 km", CultureInfo.InvariantCulture),
                CurrentLocation = location,
                StoreLocation = position
            };
        }

        /// <summary>"10%" off, or "$10" off.</summary>
        public static string DiscountText(Offer offer) =>
            offer.OfferType == OfferType.FixedAmount
                ? ((offer.AmountInCents ?? 0) / 100m).ToString("$#,##0.##", CultureInfo.InvariantCulture)
                : (offer.Percentage ?? 0).ToString("0.##", CultureInfo.InvariantCulture) + "%";

        /// <summary>The offers whose store's name or address holds the search text.</summary>
        void Show()
        {
            FilterdLocations.Clear();
            // A blank search keeps every offer. Otherwise the trimmed text must occur, ignoring
            // case, in the store name, merchant name or address.
            foreach (var offer in offers.Where(o => string.IsNullOrWhiteSpace(searchText) || Matches(o, searchText.Trim())))
                FilterdLocations.Add(offer);
            // Reset on each Show, which also replaces the no-location message unless LoadDeals
            // sets it again afterwards.
            NoMatchingOffers = WalletOffers.NoOffersFoundError;
            NoOffersFoundErrorVisible = FilterdLocations.Count == 0;
        }

        /// <summary>
        /// A null field never matches: `s?.IndexOf` gives null, and `null &gt;= 0` is false.
        /// </summary>
        static bool Matches(OfferViewModel offer, string text) =>
            new[] { offer.StoreName, offer.Description, offer.Address }.Any(s => s?.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);

        void Select(OfferViewModel offer)
        {
            // Offers are compared by reference, so at most the one given ends up marked; with
            // null, every offer is unmarked.
            foreach (var o in offers)
                o.IsSelected = o == offer;
        }

        /// <summary>Marks the offer, centres the map on its store and opens its details.</summary>
        void OpenOffer(OfferViewModel offer)
        {
            if (offer == null)
                return;
            Select(offer);
            // The map zooms to a 500 m circle around the store.
            MapService?.MoveToRegion(MapSpan.FromCenterAndRadius(offer.StoreLocation, Distance.FromMeters(500)));
            // A new details page is built each time and is given the offer before it is pushed.
            var page = new OfferDetailsPage();
            page.ViewModel.Show(offer);
            App.PushPage(page);
        }
    }
}
