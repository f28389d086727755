/*
 * Keeps its text in step with NumberOfFilters: 3 gives the filter title followed by ' (3)', and 0
 * gives the bare title. Each click pushes the offers filter page through the app.
 */
using Xamarin.Forms;
using WalletOffers = QUALERIO.Mobile.Resources.AppText.WalletOffers;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The offers' filter button: shows how many filters are on and opens the offers filter.</summary>
    public class FilterButton : Button
    {
        public static readonly BindableProperty NumberOfFiltersProperty = BindableProperty.Create(
            nameof(NumberOfFilters), typeof(int), typeof(FilterButton), 0,
            propertyChanged: (b, o, n) => ((FilterButton)b).ShowNumber());

        public FilterButton()
        {
            // Needed here because the change callback does not run for the default of 0.
            ShowNumber();
            Clicked += (s, e) => ((App)Application.Current).PushPage(AppPage.WALLET_OFFERS_FILTER_PAGE);
        }

        public int NumberOfFilters
        {
            get => (int)GetValue(NumberOfFiltersProperty);
            set => SetValue(NumberOfFiltersProperty, value);
        }

        void ShowNumber() => Text = NumberOfFilters > 0 ? $"{WalletOffers.FilterTitle} ({NumberOfFilters})" : WalletOffers.FilterTitle;
    }
}
