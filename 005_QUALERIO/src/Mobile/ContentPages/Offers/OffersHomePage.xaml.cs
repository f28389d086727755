/*
 * Builds the offers page in code: a hidden back header, a scrollable grid of two offer cards bound
 * to view-model text and commands, and a processing overlay above everything.
 */
using QUALERIO.Mobile.ViewModels.Offers;
using Xamarin.Forms;
using QUALERIO.Mobile.Resources;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OffersHomePage : BasePage<OffersHomeViewModel>
    {
        private Image DetailChevronImage;
        private Label BackButton;

        /// <summary>
        /// Wraps a resource key so Setter values are looked up by key at runtime rather than fixed
        /// when the style is built.
        /// </summary>
        private static Xamarin.Forms.Internals.DynamicResource DynamicValue(string key)
        {
            return new Xamarin.Forms.Internals.DynamicResource(key);
        }

        private void InitializeComponent()
        {
            NavigationPage.SetHasNavigationBar(this, true);
            NavigationPage.SetBackButtonTitle(this, "Back");
            SetBinding(TitleProperty, new Binding("Title"));
            SetDynamicResource(BackgroundColorProperty, "Inverse2Color");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);

            var cardTitleStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontFamilyProperty, Value = DynamicValue("Heading1FontFamily") },
                    new Setter { Property = Label.FontSizeProperty, Value = DynamicValue("Heading1FontSize") },
                    new Setter { Property = Label.TextColorProperty, Value = DynamicValue("TextDarkColor") },
                    new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, -5) }
                }
            };
            Resources.Add("CardTitle", cardTitleStyle);

            var cardDetailStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontFamilyProperty, Value = DynamicValue("BodyText2FontFamily") },
                    new Setter { Property = Label.FontSizeProperty, Value = DynamicValue("BodyText3FontSize") },
                    new Setter { Property = Label.TextColorProperty, Value = DynamicValue("TextDarkColor") },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand }
                }
            };
            Resources.Add("CardDetail", cardDetailStyle);

            var offersCardStyle = new Style(typeof(Frame))
            {
                Triggers =
                {
                    new DataTrigger(typeof(Frame))
                    {
                        Binding = new Binding("AppBrand"),
                        Value = BrandType.Evrarex,
                        Setters = { new Setter { Property = Frame.CornerRadiusProperty, Value = 6f } }
                    },
                    new DataTrigger(typeof(Frame))
                    {
                        Binding = new Binding("AppBrand"),
                        Value = BrandType.ZalroDor,
                        Setters = { new Setter { Property = Frame.CornerRadiusProperty, Value = 0f } }
                    }
                },
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = DynamicValue("White") },
                    new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(20, 20, 20, 20) },
                    new Setter { Property = View.MarginProperty, Value = new Thickness(0) },
                    new Setter { Property = Frame.BorderColorProperty, Value = Color.Transparent }
                }
            };
            Resources.Add("OffersCard", offersCardStyle);

            var offersButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.FontFamilyProperty, Value = DynamicValue("BodyText2FontFamily") },
                    new Setter { Property = Button.FontSizeProperty, Value = DynamicValue("BodyText1FontSize") },
                    new Setter { Property = Button.PaddingProperty, Value = new Thickness(25, 10, 25, 10) },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand }
                }
            };
            Resources.Add("OffersButton", offersButtonStyle);

            // Back header
            var backTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            backTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BackCommand"));

            var chevronSource = new FontImageSource
            {
                Glyph = "\uF053",
                Size = (double)Application.Current.Resources["CustomPageHeading3FontSize"],
                Color = (Color)Application.Current.Resources["PrimaryBrandColor"]
            };
            chevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");

            DetailChevronImage = new Image
            {
                StyleId = "DetailChevronImage",
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 24,
                TranslationX = -10,
                InputTransparent = true,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center,
                Source = chevronSource
            };

            BackButton = new Label
            {
                StyleId = "BackButton",
                Text = "Back",
                TranslationX = 16,
                InputTransparent = true,
                TranslationY = Device.RuntimePlatform == Device.Android ? -1d : Device.RuntimePlatform == Device.iOS ? 1d : 0d,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            BackButton.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            BackButton.SetDynamicResource(StyleProperty, "NavigationBarLabelButton");

            var backGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            Grid.SetColumn(backGrid, 0);
            backGrid.GestureRecognizers.Add(backTap);
            backGrid.Children.Add(DetailChevronImage);
            backGrid.Children.Add(BackButton);

            var titleLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                TranslationX = -32,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(titleLabel, 1);
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            titleLabel.SetDynamicResource(Label.FontFamilyProperty, "CustomPageBodyText3FontFamily");
            titleLabel.SetDynamicResource(Label.FontSizeProperty, "Heading2FontSize");

            var headerGrid = new Grid
            {
                Padding = new Thickness(16, 0),
                IsVisible = false,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(60) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            Grid.SetRow(headerGrid, 0);
            headerGrid.Children.Add(backGrid);
            headerGrid.Children.Add(titleLabel);

            var separator = new BoxView
            {
                Margin = new Thickness(-16, 0, -16, 0),
                TranslationY = 32,
                HeightRequest = 1,
                IsVisible = false
            };
            Grid.SetRow(separator, 1);
            separator.SetDynamicResource(BoxView.ColorProperty, "SeparatorColor");

            // Local offers card
            var localOffersTitle = new Label();
            localOffersTitle.SetBinding(Label.TextProperty, new Binding("LocalOffersCardTitle"));
            localOffersTitle.SetDynamicResource(StyleProperty, "CardTitle");

            var localOffersDetails = new Label();
            localOffersDetails.SetBinding(Label.TextProperty, new Binding("LocalOffersDetails"));
            localOffersDetails.SetDynamicResource(StyleProperty, "CardDetail");

            var localOffersButton = new Button();
            localOffersButton.SetBinding(Button.TextProperty, new Binding("LocalOffersButton"));
            localOffersButton.SetBinding(Button.CommandProperty, new Binding("LocalOffersCommand"));
            localOffersButton.SetDynamicResource(Button.TextColorProperty, "White");
            localOffersButton.SetDynamicResource(StyleProperty, "OffersButton");

            var localOffersStack = new StackLayout { Spacing = 10 };
            localOffersStack.Children.Add(localOffersTitle);
            localOffersStack.Children.Add(localOffersDetails);
            localOffersStack.Children.Add(localOffersButton);

            var localOffersFrame = new Frame { Content = localOffersStack };
            localOffersFrame.SetDynamicResource(StyleProperty, "OffersCard");

            var localOffersShadow = new ShadowContainer
            {
                Margin = new Thickness(0, 12, 0, 12),
                Content = localOffersFrame
            };
            Grid.SetRow(localOffersShadow, 0);

            var cardSpacer = new BoxView
            {
                BackgroundColor = Color.Transparent,
                MinimumHeightRequest = 20,
                WidthRequest = 20,
                Margin = new Thickness(0, 0, 0, 0)
            };
            Grid.SetRow(cardSpacer, 1);

            var otherOfferTypesLabel = new Label { Margin = new Thickness(0, 0, 12, -10) };
            Grid.SetRow(otherOfferTypesLabel, 2);
            otherOfferTypesLabel.SetBinding(Label.TextProperty, new Binding("OtherOfferTypes"));
            otherOfferTypesLabel.SetDynamicResource(Label.FontFamilyProperty, "BodyText2FontFamily");
            otherOfferTypesLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText1FontSize");

            // Show and save card
            var showAndSaveTitle = new Label();
            showAndSaveTitle.SetBinding(Label.TextProperty, new Binding("ShowAndSaveCardTitle"));
            showAndSaveTitle.SetDynamicResource(StyleProperty, "CardTitle");

            var showAndSaveDetails = new Label();
            showAndSaveDetails.SetBinding(Label.TextProperty, new Binding("ShowAndSaveOffersDetails"));
            showAndSaveDetails.SetDynamicResource(StyleProperty, "CardDetail");

            var showAndSaveButton = new Button { BorderWidth = 2 };
            showAndSaveButton.SetBinding(Button.TextProperty, new Binding("ShowAndSaveOffersButton"));
            showAndSaveButton.SetBinding(Button.CommandProperty, new Binding("ShowAndSaveCommand"));
            showAndSaveButton.SetDynamicResource(Button.TextColorProperty, "PrimaryBrandColor");
            showAndSaveButton.SetDynamicResource(Button.BorderColorProperty, "PrimaryBrandColor");
            showAndSaveButton.SetDynamicResource(BackgroundColorProperty, "White");
            showAndSaveButton.SetDynamicResource(StyleProperty, "OffersButton");

            var showAndSaveStack = new StackLayout { Spacing = 10 };
            showAndSaveStack.Children.Add(showAndSaveTitle);
            showAndSaveStack.Children.Add(showAndSaveDetails);
            showAndSaveStack.Children.Add(showAndSaveButton);

            var showAndSaveFrame = new Frame { Content = showAndSaveStack };
            showAndSaveFrame.SetDynamicResource(StyleProperty, "OffersCard");

            var showAndSaveShadow = new ShadowContainer
            {
                Margin = new Thickness(0, 12, 0, 12),
                Content = showAndSaveFrame
            };
            Grid.SetRow(showAndSaveShadow, 3);

            var bottomSpacer = new BoxView
            {
                HeightRequest = 20,
                BackgroundColor = Color.Transparent
            };
            Grid.SetRow(bottomSpacer, 5);

            var cardsGrid = new Grid
            {
                Padding = new Thickness(20, 10, 20, 10),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(30) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(20) }
                }
            };
            cardsGrid.Children.Add(localOffersShadow);
            cardsGrid.Children.Add(cardSpacer);
            cardsGrid.Children.Add(otherOfferTypesLabel);
            cardsGrid.Children.Add(showAndSaveShadow);
            cardsGrid.Children.Add(bottomSpacer);

            var scrollView = new ScrollView
            {
                Padding = new Thickness(0, 0, 0, 30),
                Content = cardsGrid
            };

            var scrollGrid = new Grid();
            Grid.SetRow(scrollGrid, 2);
            scrollGrid.Children.Add(scrollView);

            var mainGrid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 0),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            mainGrid.Children.Add(headerGrid);
            mainGrid.Children.Add(separator);
            mainGrid.Children.Add(scrollGrid);

            var rootGrid = new Grid();
            rootGrid.Children.Add(mainGrid);
            rootGrid.Children.Add(new ProcessingOverlay());

            Content = rootGrid;
        }
    }
}
