/*
 * Builds the page in code: a search bar, then a map and a refreshable list, both bound to
 * FilterdLocations.
 */
using System.Collections.Generic;
using QUALERIO.Mobile.Behaviors;
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Offers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Maps;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public partial class LocalOffersPage : BasePage<LocalOffersViewModel>, IMapService
    {
        /// <summary>
        /// NoOffersFoundErrorVisible shows the no-offers label and, inverted by NotConverter, hides
        /// the list in the same row.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(Page.TitleProperty, new Binding("Title"));
            SetValue(NavigationPage.HasNavigationBarProperty, true);
            SetValue(NavigationPage.BackButtonTitleProperty, "Back");
            SetDynamicResource(VisualElement.BackgroundColorProperty, "Inverse2Color");

            var notConverter = new NotConverter();
            Resources.Add("NotConverter", notConverter);

            var searchHeight = new OnPlatform<GridLength>
            {
                iOS = new GridLength(67),
                Android = new GridLength(72)
            };
            Resources.Add("SearchHeight", searchHeight);

            var balanceAmountStyle = new Style(typeof(Label));
            balanceAmountStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "Heading1FontFamily" });
            balanceAmountStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            Resources.Add("BalanaceAmount", balanceAmountStyle);

            var noSearchDataStyle = new Style(typeof(Label));
            noSearchDataStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new DynamicResource("CustomPageHeading3FontSize") });
            noSearchDataStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = new DynamicResource("Heading1FontFamily") });
            noSearchDataStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("TextDarkColor") });
            noSearchDataStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            Resources.Add("NoSearchData", noSearchDataStyle);

            var rootGrid = new Grid { Padding = new Thickness(0) };

            var contentGrid = new Grid { Padding = new Thickness(5) };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = searchHeight });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(280) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(52) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            searchBar = new SearchBar
            {
                StyleId = "searchBar",
                IsSpellCheckEnabled = false,
                HeightRequest = 32,
                Margin = new Thickness(7, 10, 7, 15),
                IsVisible = true
            };
            searchBar.SetBinding(SearchBar.SearchCommandProperty, new Binding("SearchStoresCommand"));
            searchBar.SetBinding(SearchBar.PlaceholderProperty, new Binding("SearchPlaceHolder"));
            searchBar.SetDynamicResource(SearchBar.PlaceholderColorProperty, "InverseButtonContentColor");
            searchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("Text", source: searchBar));

            var textChangedBehavior = new EventToCommandBehavior();
            textChangedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
            textChangedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("TextChangedCommand"));
            textChangedBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding("."));
            searchBar.Behaviors.Add(textChangedBehavior);
            contentGrid.Children.Add(searchBar);

            var mapStack = new StackLayout();
            Grid.SetRow(mapStack, 1);

            var initialSpan = new MapSpan(new Position(-25.734968, 134.489563), 40, 36);
            placesMap = new CustomMap(initialSpan)
            {
                StyleId = "placesMap",
                HasZoomEnabled = true,
                IsShowingUser = true,
                Margin = new Thickness(-5, -5, -5, 0)
            };
            placesMap.SetBinding(Map.ItemsSourceProperty, new Binding("FilterdLocations"));

            var placeTemplate = new DataTemplate();
            var placeTemplateLoader = new PlaceTemplateLoader
            {
                parentValues = new object[] { placeTemplate, placesMap, mapStack, contentGrid, rootGrid, this },
                root = this
            };
            ((IDataTemplate)placeTemplate).LoadTemplate = placeTemplateLoader.LoadDataTemplate;
            placesMap.SetValue(Map.ItemTemplateProperty, placeTemplate);

            mapStack.Children.Add(placesMap);
            contentGrid.Children.Add(mapStack);

            var mapDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 2,
                TranslationY = -8
            };
            Grid.SetRow(mapDivider, 1);
            mapDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "Inverse2Color");
            var dividerVisible = new OnPlatform<bool>();
            dividerVisible.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = false });
            dividerVisible.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = false });
            mapDivider.IsVisible = dividerVisible;
            contentGrid.Children.Add(mapDivider);

            var filterStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            Grid.SetRow(filterStack, 2);

            filterButton = new FilterButton
            {
                StyleId = "filterButton",
                Margin = new Thickness(9, 0, 5, 0)
            };
            filterButton.SetBinding(FilterButton.NumberOfFiltersProperty, new Binding("NumberOfFilters"));
            filterStack.Children.Add(filterButton);

            var balanceStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Spacing = 0,
                Padding = new Thickness(5, 0, 11, 0),
                Margin = new Thickness(0)
            };

            var balanceTextLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            balanceTextLabel.SetBinding(Label.TextProperty, new Binding("BalanceText"));
            balanceStack.Children.Add(balanceTextLabel);

            var balanceDisplayLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(-10, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.End
            };
            balanceDisplayLabel.SetDynamicResource(VisualElement.StyleProperty, "BalanaceAmount");
            balanceDisplayLabel.SetBinding(Label.TextProperty, new Binding("BalanceDisplay"));
            balanceStack.Children.Add(balanceDisplayLabel);

            filterStack.Children.Add(balanceStack);
            contentGrid.Children.Add(filterStack);

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing"));
            Grid.SetRow(refreshView, 3);

            var offersList = new CollectionView();
            lvDeals = offersList;
            Grid.SetRow(offersList, 3);
            offersList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("FilterdLocations"));
            offersList.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoOffersFoundErrorVisible", converter: notConverter));
            offersList.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                ItemSpacing = Device.RuntimePlatform == Device.iOS ? 8 : 0
            };

            var offerTemplate = new DataTemplate();
            var offerTemplateLoader = new OfferTemplateLoader
            {
                parentValues = new object[] { offerTemplate, offersList, refreshView, contentGrid, rootGrid, this },
                root = this
            };
            ((IDataTemplate)offerTemplate).LoadTemplate = offerTemplateLoader.LoadDataTemplate;
            offersList.ItemTemplate = offerTemplate;

            refreshView.Content = offersList;
            contentGrid.Children.Add(refreshView);

            var noOffersStack = new StackLayout { Margin = new Thickness(0) };
            Grid.SetRow(noOffersStack, 3);
            noOffersStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoOffersFoundErrorVisible"));

            var noOffersLabel = new Label
            {
                Margin = new Thickness(50, 5, 50, 20),
                LineBreakMode = LineBreakMode.WordWrap,
                HeightRequest = 80,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            noOffersLabel.SetBinding(Label.TextProperty, new Binding("NoMatchingOffers"));
            noOffersLabel.SetDynamicResource(VisualElement.StyleProperty, "NoSearchData");
            noOffersStack.Children.Add(noOffersLabel);
            contentGrid.Children.Add(noOffersStack);

            rootGrid.Children.Add(contentGrid);
            rootGrid.Children.Add(new ProcessingOverlay());

            Content = rootGrid;
        }
    }
}
