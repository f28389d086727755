/*
 * Builds the home page's layout in code, binds each control to view-model properties, and looks up
 * converters, colors and styles in the page's resources before the application's.
 */
using System;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Resources;
using Plugin.Fingerprint;
using SegmentedControl.FormsPlugin.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
    public partial class HomeContentPage : QUALERIOContentPage
    {
        private void InitializeComponent()
        {
            this.SetBinding(Page.TitleProperty, "TitleText");
            Padding = new Thickness(0);

            var rootLayout = new StackLayout
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var loadingIndicator = new ActivityIndicator
            {
                Margin = new Thickness(10),
                HeightRequest = 20,
                WidthRequest = 20
            };
            loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            loadingIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            rootLayout.Children.Add(loadingIndicator);

            var contentGrid = new Grid
            {
                Margin = new Thickness(0, -30, 0, 0),
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            contentGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLoading", converter: (IValueConverter)GetStaticResource("NotConverter")));
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // Available / eligible switch
            var segmentLayout = new StackLayout { Padding = new Thickness(0, 20, 0, 0) };
            Grid.SetRow(segmentLayout, 0);
            segmentLayout.SetBinding(VisualElement.IsVisibleProperty, "IsShowEligibleBenefits");

            var availableOrEligibleControl = new CustomSegmentedControl { Margin = new Thickness(20, 30, 20, 0) };
            availableOrEligibleControl.SetBinding(CustomSegmentedControl.SelectedSegmentProperty, "AvailableOrEligible");
            availableOrEligibleControl.TintColor = (Color)GetStaticResource("PrimaryBrandColor");
            availableOrEligibleControl.ValueChanged += OnAvailableOrEligible_ValueChanged;
            availableOrEligibleControl.Children.Add(new SegmentedControlOption { Text = "Available benefits" });
            availableOrEligibleControl.Children.Add(new SegmentedControlOption { Text = "Eligible benefits" });
            segmentLayout.Children.Add(availableOrEligibleControl);
            contentGrid.Children.Add(segmentLayout);

            // Benefits list
            var benefitsList = new CustomListView
            {
                Margin = new Thickness(0, -30, 0, 0),
                Footer = "",
                HasUnevenRows = true,
                HorizontalOptions = LayoutOptions.Start,
                IsGroupingEnabled = true
            };
            benefitsList.StyleId = "CustomListViewRef";
            CustomListViewRef = benefitsList;
            Grid.SetRow(benefitsList, 5);
            Grid.SetRowSpan(benefitsList, 2);
            benefitsList.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.ListView.SeparatorStyleProperty,
                Xamarin.Forms.PlatformConfiguration.iOSSpecific.SeparatorStyle.FullWidth);
            benefitsList.SetBinding(VisualElement.HeightRequestProperty, "BenefitsHeight");
            benefitsList.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsShowNoneAvailable", converter: (IValueConverter)GetStaticResource("NotConverter")));
            benefitsList.SetBinding(CustomListView.ItemClickCommandProperty, "BenefitSelectedCommand");
            benefitsList.SetBinding(ListView.ItemsSourceProperty, "GroupedBenefits");
            benefitsList.SetBinding(ListView.RowHeightProperty, "BenefitRowHeight");

            var headerGrid = new Grid
            {
                Margin = new Thickness(0, -12, 0, 0),
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            headerGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLoading", converter: (IValueConverter)GetStaticResource("NotConverter")));
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var blurbLabel = new Label { Margin = new Thickness(20, 0, 20, 10) };
            Grid.SetRow(blurbLabel, 1);
            Grid.SetColumn(blurbLabel, 0);
            blurbLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowEligibleBenefitsBlurb");
            blurbLabel.TextColor = (Color)GetStaticResource("TextMediumColor");

            var blurbText = new FormattedString();
            var blurbSpan = new Span();
            blurbSpan.SetBinding(Span.TextProperty, "EligibleBenefitsBlurb");
            blurbText.Spans.Add(blurbSpan);

            var toggleSpan = new Span
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Span))
            };
            toggleSpan.SetBinding(Span.TextProperty, "EligibleBenefitsToggleText");
            toggleSpan.TextColor = (Color)GetStaticResource("PrimaryBrandColor");
            var toggleTap = new TapGestureRecognizer();
            toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowMoreToggleCommand");
            toggleSpan.GestureRecognizers.Add(toggleTap);
            blurbText.Spans.Add(toggleSpan);

            blurbLabel.FormattedText = blurbText;
            headerGrid.Children.Add(blurbLabel);

            var accountsHeaderLabel = new Label { Margin = new Thickness(20, 0, 20, 0) };
            Grid.SetRow(accountsHeaderLabel, 2);
            Grid.SetColumn(accountsHeaderLabel, 0);
            accountsHeaderLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowBankAccounts");
            accountsHeaderLabel.Style = (Style)GetStaticResource("tableviewLabelTitle");
            accountsHeaderLabel.SetBinding(Label.TextProperty, "ReimbursementAccountListHeader");
            headerGrid.Children.Add(accountsHeaderLabel);

            var accountsLabel = new Label { Margin = new Thickness(20, 0, 20, 0) };
            Grid.SetRow(accountsLabel, 3);
            Grid.SetColumn(accountsLabel, 0);
            accountsLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowBankAccounts");
            accountsLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText3Label");
            accountsLabel.SetBinding(Label.TextProperty, "FormattedReimbursementAccounts");
            accountsLabel.TextColor = (Color)GetStaticResource("TextDarkColor");
            headerGrid.Children.Add(accountsLabel);

            var accountsFooterLabel = new Label { Margin = new Thickness(20, -20, 20, 0) };
            Grid.SetRow(accountsFooterLabel, 4);
            Grid.SetColumn(accountsFooterLabel, 0);
            accountsFooterLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowBankAccounts");
            accountsFooterLabel.SetBinding(Label.TextProperty, "ReimbursementAccountListFooter");
            accountsFooterLabel.TextColor = (Color)GetStaticResource("TextMediumColor");
            headerGrid.Children.Add(accountsFooterLabel);

            benefitsList.Header = headerGrid;
            benefitsList.GroupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate);
            benefitsList.ItemTemplate = new DataTemplate(LoadBenefitTemplate);
            contentGrid.Children.Add(benefitsList);

            // Nothing available
            var noneAvailableImage = new Image
            {
                Margin = new Thickness(10),
                HeightRequest = 100,
                Source = ImageSource.FromFile("defaultlarge.png"),
                VerticalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 100
            };
            Grid.SetRow(noneAvailableImage, 5);
            Grid.SetColumn(noneAvailableImage, 0);
            noneAvailableImage.SetBinding(VisualElement.IsVisibleProperty, "IsShowNoneAvailable");
            contentGrid.Children.Add(noneAvailableImage);

            var noneAvailableLabel = new Label
            {
                Margin = new Thickness(60, 10, 60, 10),
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start
            };
            Grid.SetRow(noneAvailableLabel, 6);
            noneAvailableLabel.SetBinding(VisualElement.IsVisibleProperty, "IsShowNoneAvailable");
            noneAvailableLabel.SetBinding(Label.TextProperty, "NoBenefitsMessage");
            noneAvailableLabel.TextColor = (Color)GetStaticResource("TextBlackColor");
            contentGrid.Children.Add(noneAvailableLabel);

            // Busy state
            var busyLayout = new StackLayout();
            Grid.SetRow(busyLayout, 5);
            Grid.SetRowSpan(busyLayout, 2);
            busyLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");

            var busyLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 10),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Loading",
                VerticalOptions = LayoutOptions.EndAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            busyLabel.TextColor = (Color)GetStaticResource("TextMediumColor");
            busyLayout.Children.Add(busyLabel);

            var busyIndicator = new ActivityIndicator
            {
                Margin = new Thickness(0, 10, 0, 0),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyLayout.Children.Add(busyIndicator);
            contentGrid.Children.Add(busyLayout);

            // Web content overlay
            var overlayFrame = new Frame
            {
                Margin = new Thickness(10),
                Padding = new Thickness(10),
                HasShadow = false,
                Opacity = 1
            };
            Grid.SetRow(overlayFrame, 1);
            Grid.SetRowSpan(overlayFrame, 5);
            overlayFrame.BorderColor = (Color)GetStaticResource("GreyscaleDarkColor");
            overlayFrame.SetBinding(VisualElement.IsVisibleProperty, "IsShowOverlay");

            var overlayGrid = new Grid();
            overlayGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            overlayGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var overlayWebView = new CustomWebView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(overlayWebView, 0);
            overlayWebView.SetBinding(WebView.SourceProperty, "WebViewSource");
            overlayGrid.Children.Add(overlayWebView);

            var doneButton = new Button { Text = "Done" };
            Grid.SetRow(doneButton, 1);
            doneButton.SetBinding(Button.CommandProperty, "HideOverlayCommand");
            overlayGrid.Children.Add(doneButton);

            overlayFrame.Content = overlayGrid;
            contentGrid.Children.Add(overlayFrame);

            rootLayout.Children.Add(contentGrid);
            Content = rootLayout;
        }

        /// <summary>
        /// A key in the page's resources takes precedence over the same key in the application's;
        /// returns null when neither has it.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}
