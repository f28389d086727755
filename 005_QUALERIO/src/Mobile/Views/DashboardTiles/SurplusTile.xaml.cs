/*
 * Builds a dashboard tile in code that holds two alternative views: an unallocated-balance header
 * and a breakdown of admin and wallet fees. InitializeComponent creates both views at once, then
 * binds their visibility to the view model's IsBalanceView flag, with the fees view going through
 * NotConverter. The whole tile's visibility is bound to HasError through the same converter. Each
 * view ends with a frame from CreateToggleButton that runs ToggleBalanceCommand. Fonts and colours
 * come from dynamic resources, and platform-specific spacing comes from OnPlatform.
 */
using Xamarin.Forms;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.Converters;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    public partial class SurplusTile : BaseTile<SurplusTileViewModel>
    {
        /// <summary>
        /// Used as a binding StringFormat, so for example 1234.5 renders as "$1,234.50".
        /// </summary>
        private const string CurrencyFormat = "{0:$#,##0.00}";

        /// <summary>
        /// These fields are assigned only at the end of InitializeComponent, to the root layout and
        /// the fees view's toggle frame.
        /// </summary>
        private StackLayout surplusTileRef;
        private Frame surplusTitleFeesButtonRef;

        public SurplusTile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NotConverter must be in Resources before the bindings below use it. Both views are
        /// always built, and only their bound visibility changes afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            var notConverter = new NotConverter();
            Resources = new ResourceDictionary();
            Resources.Add("NotConverter", notConverter);
            SetDynamicResource(ControlTemplateProperty, "DashboardTileTemplate");

            var surplusTile = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0),
                Spacing = 0
            };
            surplusTile.SetBinding(VisualElement.IsVisibleProperty, "HasError", converter: notConverter);

            // Balance view
            var balanceLayout = new StackLayout
            {
                Padding = new Thickness(0),
                Spacing = 0
            };
            balanceLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBalanceView");

            var balanceGrid = new Grid
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0)
            };
            balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            balanceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var balanceHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = OnPlatform(new Thickness(0, -5, 0, 10), new Thickness(0, -5, 0, 10)),
                Padding = new Thickness(0),
                HeightRequest = 35
            };
            Grid.SetColumnSpan(balanceHeader, 2);
            Grid.SetRow(balanceHeader, 0);
            balanceHeader.SetBinding(VisualElement.IsVisibleProperty, "IsBalanceView");
            var tooltipTap = new TapGestureRecognizer();
            tooltipTap.Tapped += Tooltip_Tapped;
            balanceHeader.GestureRecognizers.Add(tooltipTap);

            var balanceAmountLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(0)
            };
            balanceAmountLabel.SetBinding(Label.TextProperty, "UnallocatedBalance", stringFormat: CurrencyFormat);
            balanceAmountLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading1FontFamily");
            balanceAmountLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText12FontSize");
            balanceAmountLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            balanceHeader.Children.Add(balanceAmountLabel);

            var balanceTextLabel = new Label
            {
                Margin = OnPlatform(new Thickness(5, 2, 0, 2), new Thickness(5, 0, 0, 5)),
                InputTransparent = true,
                VerticalOptions = LayoutOptions.End,
                VerticalTextAlignment = TextAlignment.End,
                HorizontalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start
            };
            balanceTextLabel.SetBinding(Label.TextProperty, "BalanceText");
            balanceTextLabel.SetDynamicResource(Label.FontFamilyProperty, "CustomPageBodyText7FontFamily");
            balanceTextLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText4FontSize");
            balanceTextLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            balanceHeader.Children.Add(balanceTextLabel);

            var tooltipLayout = new StackLayout
            {
                HeightRequest = 20,
                Margin = OnPlatform(new Thickness(0, 15, 0, 0), new Thickness(0, 15, 0, 0))
            };
            var tooltipIcon = new FontImageSource
            {
                Glyph = "\uF059",
                Color = (Color)Application.Current.Resources["TooltipColor"]
            };
            tooltipIcon.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeTooltipFontFamily");
            tooltipIcon.SetDynamicResource(FontImageSource.SizeProperty, "BodyText1FontSize");
            var tooltipImage = new Image
            {
                InputTransparent = true,
                TranslationY = OnPlatform(-2d, -5d),
                HeightRequest = 16,
                WidthRequest = 16,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = tooltipIcon
            };
            tooltipLayout.Children.Add(tooltipImage);
            balanceHeader.Children.Add(tooltipLayout);

            balanceGrid.Children.Add(balanceHeader);
            balanceLayout.Children.Add(balanceGrid);

            var balanceSeparator = new BoxView
            {
                Margin = OnPlatform(new Thickness(-18, 0, -17, -6), new Thickness(-18, 0, -17, -6)),
                IsVisible = true,
                HeightRequest = 6,
                InputTransparent = true
            };
            balanceSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
            balanceLayout.Children.Add(balanceSeparator);

            var balanceButton = CreateToggleButton(OnPlatform(new Thickness(-18, 0, -17, -17), new Thickness(-18, 0, -17, -17)));
            balanceLayout.Children.Add(balanceButton);

            surplusTile.Children.Add(balanceLayout);

            // Fees view
            var feesLayout = new StackLayout
            {
                Padding = new Thickness(0)
            };
            feesLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBalanceView", converter: notConverter);

            var feesGrid = new Grid
            {
                Margin = OnPlatform(new Thickness(0, 0, 0, -10), new Thickness(0, 0, 0, -7))
            };
            feesGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            feesGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            feesGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            feesGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            feesGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var adminFeeLayout = new StackLayout
            {
                Spacing = 0
            };
            Grid.SetRow(adminFeeLayout, 0);
            Grid.SetColumn(adminFeeLayout, 0);
            adminFeeLayout.Children.Add(CreateFeeCaption(AppText.Dashboard.SurplusTileAdminitrationFeeText));
            adminFeeLayout.Children.Add(CreateFeeAmount("AdminFee"));
            feesGrid.Children.Add(adminFeeLayout);

            var walletFeeLayout = new StackLayout
            {
                Spacing = 0
            };
            Grid.SetColumn(walletFeeLayout, 1);
            walletFeeLayout.SetBinding(VisualElement.IsVisibleProperty, "HasWalletFee");
            walletFeeLayout.Children.Add(CreateFeeCaption(AppText.Dashboard.SurplusTileWalletFeeText));
            walletFeeLayout.Children.Add(CreateFeeAmount("WalletFee"));
            feesGrid.Children.Add(walletFeeLayout);

            var feesMessageLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(0, 2, 0, 10)
            };
            Grid.SetColumnSpan(feesMessageLabel, 2);
            Grid.SetRow(feesMessageLabel, 1);
            feesMessageLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading3FontFamily");
            feesMessageLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText4FontSize");
            feesMessageLabel.SetDynamicResource(Label.TextColorProperty, "GreyscaleDarkColor");
            feesMessageLabel.SetBinding(Label.TextProperty, "FeesOptionsMessage");
            feesGrid.Children.Add(feesMessageLabel);

            feesLayout.Children.Add(feesGrid);

            var feesSeparator = new BoxView
            {
                Margin = OnPlatform(new Thickness(-19, 0, -15, -7), new Thickness(-18, 2, -17, -9)),
                IsVisible = true,
                HeightRequest = 6,
                InputTransparent = true
            };
            feesSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
            feesLayout.Children.Add(feesSeparator);

            var feesButton = CreateToggleButton(OnPlatform(new Thickness(-19, -5, -15, -15), new Thickness(-18, -1, -17, -17)));
            feesLayout.Children.Add(feesButton);

            surplusTile.Children.Add(feesLayout);

            surplusTileRef = surplusTile;
            surplusTitleFeesButtonRef = feesButton;
            Content = surplusTile;
        }

        /// <summary>The tooltip beside the unallocated balance: the dashboard shows what it means.</summary>
        private void Tooltip_Tapped(object sender, System.EventArgs e)
        {
            // The sender "Surplus" tells subscribers of "ShowDashboardToolTip" which tile asked
            // for the tooltip.
            MessagingCenter.Send<string>("Surplus", "ShowDashboardToolTip");
        }

        /// <summary>
        /// Both views call this, so each gets its own frame with identical bindings, and any change
        /// here affects both.
        /// </summary>
        private static Frame CreateToggleButton(Thickness margin)
        {
            var button = new Frame
            {
                Margin = margin,
                Padding = new Thickness(0),
                IsClippedToBounds = true,
                HasShadow = false,
                HeightRequest = 50,
                CornerRadius = Constants.CardsCornerRadius
            };
            // The toggle appears only when ShowFeesOption is true.
            button.SetBinding(VisualElement.IsVisibleProperty, "ShowFeesOption");
            button.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
            var toggleTap = new TapGestureRecognizer();
            toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleBalanceCommand");
            button.GestureRecognizers.Add(toggleTap);

            var buttonLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                InputTransparent = true,
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold
            };
            buttonLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading1FontFamily");
            buttonLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageHeading3FontSize");
            buttonLabel.SetDynamicResource(Label.TextColorProperty, "GreyscaleDarkColor");
            buttonLabel.SetBinding(Label.TextProperty, "BalanceButtonText");
            button.Content = buttonLabel;

            return button;
        }

        private static Label CreateFeeCaption(string text)
        {
            var caption = new Label
            {
                Text = text
            };
            caption.SetDynamicResource(Label.FontFamilyProperty, "Heading3FontFamily");
            caption.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText1FontSize");
            caption.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            return caption;
        }

        /// <summary>
        /// The path names the view-model property to display, formatted with CurrencyFormat.
        /// </summary>
        private static Label CreateFeeAmount(string path)
        {
            var amount = new Label
            {
                FontAttributes = FontAttributes.Bold
            };
            amount.SetDynamicResource(Label.FontFamilyProperty, "Heading1FontFamily");
            amount.SetDynamicResource(Label.FontSizeProperty, "CustomPageHeading4FontSize");
            amount.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            amount.SetBinding(Label.TextProperty, path, stringFormat: CurrencyFormat);
            return amount;
        }

        /// <summary>
        /// This picks a value by runtime platform. On any platform other than Android or iOS it
        /// returns default(T), for example a zero Thickness, or 0 for TranslationY.
        /// </summary>
        private static T OnPlatform<T>(T android, T iOS)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    return android;
                case Device.iOS:
                    return iOS;
                default:
                    return default(T);
            }
        }
    }
}
