/*
 * Shows a list of local offers. The constructor takes the view model from the base page and
 * registers the page as its map service. It sets up a back binding, loads the XAML, sets the
 * binding context, and starts initialisation and deal loading without waiting for them. The nested
 * OfferTemplate builds each offer card in code: a shadow container, an outer frame, a tappable
 * card frame, and a three-column grid holding an icon, text and a discount badge. Data triggers
 * swap the border colour on IsSelected and the icon source on BenefitType.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using FFImageLoading.Svg.Forms;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.ViewModels.Offers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;


namespace QUALERIO.Mobile.ContentPages.Offers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocalOffersPage : BasePage<LocalOffersViewModel>, IMapService
    {
        #region set up stuff
        /// <summary>
        /// Holds the same instance as the base page's ViewModel, so the bindings below and the
        /// async loading all act on one view model.
        /// </summary>
        readonly LocalOffersViewModel vm;

        /// <summary>
        /// The view model is read and given this page as MapService before InitializeComponent
        /// runs. BindingContext is assigned only after the XAML has loaded.
        /// </summary>
        public LocalOffersPage() : base()
        {
            vm = ViewModel;
            vm.MapService = this;
            // The binding's source is fixed to the view model and its path is BackCommand, so it
            // does not depend on any element's BindingContext.
            backButton = new Binding() { Source = vm, Path = "BackCommand" };

            InitializeComponent();
            BindingContext = vm;
            lvDeals.Animate = false;
            // Called without await, so the constructor returns before loading finishes. Because
            // the method is async void, an exception thrown inside it cannot be caught here.
            onNavigatingTo();


        }

        /// <summary>
        /// LoadDeals starts only after Init has completed, so deal loading always runs on an
        /// initialised view model.
        /// </summary>
        async void onNavigatingTo()
        {
            await vm.Init();
            await vm.LoadDeals();
        }
        #endregion

        ~LocalOffersPage()
        {

        }

        public async Task SelectPin(double lat, double lng, long id)
        {

        }

        public void SuggestionTap(long suggestionId)
        {

        }

        /// <summary>
        /// Builds the visual tree for one offer. Each call to LoadDataTemplate creates fresh views,
        /// triggers and gesture recognizers, so no state is shared between cards.
        /// </summary>
        private sealed class OfferTemplate
        {
            internal object LoadDataTemplate()
            {
                // Gets 10 units of horizontal padding on iOS and Android and zero padding on every
                // other platform.
                var root = new StackLayout
                {
                    Margin = new Thickness(0),
                    Padding = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                        ? new Thickness(10, 0)
                        : default(Thickness)
                };

                var shadow = new ShadowContainer();
                // The spacing between cards differs by platform: 5 above and 15 below on Android,
                // 7 above and below on iOS, and the default margin elsewhere.
                if (Device.RuntimePlatform == Device.Android)
                    shadow.Margin = new Thickness(0, 5, 0, 15);
                else if (Device.RuntimePlatform == Device.iOS)
                    shadow.Margin = new Thickness(0, 7);

                var outerFrame = new Frame
                {
                    Padding = new Thickness(1),
                    Margin = new Thickness(0),
                    CornerRadius = LocalOffersPage.OffersCardsCornerRadius,
                    HasShadow = true
                };
                // Both frames get the same selection triggers, so their borders change colour
                // together when IsSelected flips.
                AddSelectionTriggers(outerFrame);

                var cardFrame = new Frame
                {
                    HeightRequest = 90,
                    Padding = new Thickness(5),
                    CornerRadius = LocalOffersPage.OffersCardsCornerRadius,
                    HasShadow = false
                };
                var tap = new TapGestureRecognizer();
                // A card's own BindingContext is the offer item. FindAncestorBindingContext
                // therefore walks up the tree to the nearest ancestor whose BindingContext is a
                // LocalOffersViewModel and uses its OfferSelectedCommand.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OfferSelectedCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LocalOffersViewModel))));
                // The path "." passes the whole offer item as the command parameter, not one of
                // its properties.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                cardFrame.GestureRecognizers.Add(tap);
                AddSelectionTriggers(cardFrame);

                var grid = new Grid();
                // A dynamic resource lookup, so the grid's colour follows the "White" resource if
                // that resource is replaced at runtime.
                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");
                // The first column is fixed at 100 for the icon, the middle column takes the
                // remaining width for the text, and the last column is fixed at 72, matching the
                // discount frame's WidthRequest.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(72) });

                var benefitIcon = new SvgCachedImage
                {
                    WidthRequest = 60,
                    HeightRequest = 60,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(benefitIcon, 0);
                // The icon source is set only when BenefitType matches "0" or "1". For any other
                // value neither trigger applies and the image has no source.
                benefitIcon.Triggers.Add(CreateIconTrigger("0", "resource://QUALERIO.Mobile.EmbeddedResources.lv.svg"));
                benefitIcon.Triggers.Add(CreateIconTrigger("1", "resource://QUALERIO.Mobile.EmbeddedResources.ml.svg"));
                grid.Children.Add(benefitIcon);

                var textStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 0
                };
                Grid.SetColumn(textStack, 1);

                // A long description is cut to two lines and ends with an ellipsis.
                var descriptionLabel = new Label
                {
                    MaxLines = 2,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                descriptionLabel.SetDynamicResource(Label.FontFamilyProperty, "BodyText3FontFamily");
                descriptionLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageHeading4FontSize");
                textStack.Children.Add(descriptionLabel);

                var distanceLabel = new Label();
                distanceLabel.SetBinding(Label.TextProperty, new Binding("DistanceToPlace"));
                distanceLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText4FontSize");
                distanceLabel.SetDynamicResource(Label.TextColorProperty, "GrayscaleMidLightColor");
                textStack.Children.Add(distanceLabel);

                grid.Children.Add(textStack);

                // A corner radius of 29 on a frame 60 high is close to half its height, so the
                // badge's ends look fully rounded.
                var discountFrame = new Frame
                {
                    Margin = new Thickness(0, 15, 10, 15),
                    Padding = new Thickness(0),
                    HasShadow = false,
                    HeightRequest = 60,
                    WidthRequest = 72,
                    CornerRadius = 29f
                };
                Grid.SetColumn(discountFrame, 2);
                discountFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");

                var discountLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    BackgroundColor = Color.Transparent,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                discountLabel.SetBinding(Label.TextProperty, new Binding("Discount"));
                discountLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading2FontFamily");
                discountLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
                discountLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText12FontSize");

                discountFrame.Content = discountLabel;
                grid.Children.Add(discountFrame);

                // Nests the views from the inside out: the grid goes in the card frame, the card
                // frame in the outer frame, the outer frame in the shadow container, and that in
                // the root.
                cardFrame.Content = grid;
                outerFrame.Content = cardFrame;
                shadow.Content = outerFrame;
                root.Children.Add(shadow);

                return root;
            }

            /// <summary>
            /// Uses a pair of triggers. "True" applies the TileBorderSelectedColor resource and
            /// "False" sets the border to transparent. If IsSelected matches neither value, the
            /// frame keeps its default border colour.
            /// </summary>
            static void AddSelectionTriggers(Frame frame)
            {
                var selectedTrigger = new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("IsSelected"),
                    Value = "True"
                };
                selectedTrigger.Setters.Add(new Setter
                {
                    Property = Frame.BorderColorProperty,
                    Value = new DynamicResource("TileBorderSelectedColor")
                });
                frame.Triggers.Add(selectedTrigger);

                var unselectedTrigger = new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("IsSelected"),
                    Value = "False"
                };
                unselectedTrigger.Setters.Add(new Setter
                {
                    Property = Frame.BorderColorProperty,
                    Value = Color.Transparent
                });
                frame.Triggers.Add(unselectedTrigger);
            }

            /// <summary>
            /// Converts the resource URI string to an image source once, when the trigger is
            /// created. Each template instance therefore gets its own source objects.
            /// </summary>
            static DataTrigger CreateIconTrigger(string benefitType, string source)
            {
                var trigger = new DataTrigger(typeof(SvgCachedImage))
                {
                    Binding = new Binding("BenefitType"),
                    Value = benefitType
                };
                trigger.Setters.Add(new Setter
                {
                    Property = FFImageLoading.Forms.CachedImage.SourceProperty,
                    Value = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString(source)
                });
                return trigger;
            }
        }
    }
}
