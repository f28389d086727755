/*
 * Builds the dashboard page entirely in code: a header with bound employee details, a "Make a
 * claim" button, a repeater of tiles and a bottom sheet for tooltip text, layered with a
 * processing overlay. While the page is visible, a string message asks the view model for the
 * matching tooltip and then opens the sheet.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.ViewModels.Dashboard;
using QUALERIO.Mobile.Views.TemplateSelectors;
using System;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages.Dashboard
{
    public partial class DashboardPage : BasePage<DashboardViewModel>
    {
        #region Fields

        private ScrollView mainScrollView;
        /// <summary>
        /// Assigned in InitializeComponent and read by the message handler in OnAppearing.
        /// </summary>
        private BottomSheetControl bottomSheet;

        #endregion

        #region Constructors

        public DashboardPage()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>A tile's tooltip (ShowDashboardToolTip, sent with the tooltip's name) opens the bottom sheet with its text.</summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Subscribe<string>(this, "ShowDashboardToolTip", async key =>
            {
                ViewModel.ShowToolTip(key);
                await bottomSheet.OpenSheet();
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Stops the handler from opening the sheet while the page is hidden.
            MessagingCenter.Unsubscribe<string>(this, "ShowDashboardToolTip");
        }

        #region Layout

        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var titleLabelStyle = new Style(typeof(Label)) { BaseResourceKey = "BaseLabel" };
            titleLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("CustomPageHeading3FontFamily") });
            titleLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("CustomPageBodyText4FontSize") });
            titleLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("TextDarkColor") });
            titleLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 16, 0, 0) });
            resources.Add("DashboardHeaderTitleLabel", titleLabelStyle);

            var employeeNameLabelStyle = new Style(typeof(Label)) { BaseResourceKey = "BaseLabel" };
            employeeNameLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("CustomPageHeading3FontFamily") });
            employeeNameLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("CustomPageBodyText8FontSize") });
            employeeNameLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("PrimaryBrandColor") });
            employeeNameLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0) });
            resources.Add("DashboardHeaderEmployeeNameLabel", employeeNameLabelStyle);

            var employerNameLabelStyle = new Style(typeof(Label)) { BaseResourceKey = "BaseLabel" };
            employerNameLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("CustomPageHeading3FontFamily") });
            employerNameLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("CustomPageBodyText9FontSize") });
            employerNameLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("TextDarkColor") });
            employerNameLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = GetStaticResource("DashboardEmployerMargin") });
            resources.Add("DashboardHeaderEmployerNameLabel", employerNameLabelStyle);

            var employeeNumberLabelStyle = new Style(typeof(Label)) { BaseResourceKey = "BaseLabel" };
            employeeNumberLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("CustomPageHeading3FontFamily") });
            employeeNumberLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("CustomPageBodyText10FontSize") });
            employeeNumberLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("TextDarkColor") });
            resources.Add("DashboardHeaderEmployeeNumberLabel", employeeNumberLabelStyle);

            var makeClaimLabelStyle = new Style(typeof(Label)) { BaseResourceKey = "BaseLabel" };
            makeClaimLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("BodyText4FontFamily") });
            makeClaimLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("CustomPageBodyText1FontSize") });
            makeClaimLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("PrimaryBrandColor") });
            makeClaimLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            resources.Add("DashboardHeaderMakeClaimLabel", makeClaimLabelStyle);

            NavigationPage.SetBackButtonTitle(this, "Back");

            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                TranslationX = OnPlatformValue(-25d, -40d)
            };
            titleView.Children.Add(new Image
            {
                Source = ImageSource.FromFile("applogo.png"),
                HeightRequest = 24
            });
            NavigationPage.SetTitleView(this, titleView);

            var rootGrid = new Grid();
            CompressedLayout.SetIsHeadless(rootGrid, true);

            mainScrollView = new ScrollView
            {
                StyleId = "mainScrollView",
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0),
                Padding = new Thickness(0, 0, 0, 15),
                AutomationId = "DashboardPage"
            };

            var contentGrid = new Grid
            {
                RowSpacing = 0,
                Margin = new Thickness(0, 0, 0, 30)
            };
            CompressedLayout.SetIsHeadless(contentGrid, true);
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(240) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var headerImage = new Image
            {
                Source = ImageSource.FromFile("dashboardheader.png"),
                Aspect = Aspect.AspectFill
            };
            Grid.SetRow(headerImage, 0);
            contentGrid.Children.Add(headerImage);

            var gradientOverlay = new GradientOverlayView();
            Grid.SetRow(gradientOverlay, 0);
            gradientOverlay.SetValue(GradientOverlayView.HasGradientStartInsetProperty, true);
            gradientOverlay.SetValue(GradientOverlayView.GradientStartInsetPercentProperty, 0.2f);
            contentGrid.Children.Add(gradientOverlay);

            var headerStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(16),
                TranslationY = -15,
                Spacing = 0
            };
            Grid.SetRow(headerStack, 0);

            var welcomeLabel = new Label { Text = "WELCOME" };
            welcomeLabel.Style = (Style)GetStaticResource("DashboardHeaderTitleLabel");
            headerStack.Children.Add(welcomeLabel);

            var employeeNameLabel = new Label();
            employeeNameLabel.SetBinding(Label.TextProperty, "EmployeeName");
            employeeNameLabel.Style = (Style)GetStaticResource("DashboardHeaderEmployeeNameLabel");
            headerStack.Children.Add(employeeNameLabel);

            var employerNameLabel = new Label();
            employerNameLabel.SetBinding(Label.TextProperty, "EmployerName");
            employerNameLabel.Style = (Style)GetStaticResource("DashboardHeaderEmployerNameLabel");
            headerStack.Children.Add(employerNameLabel);

            var employeeNumberLabel = new Label();
            employeeNumberLabel.SetBinding(Label.TextProperty, "EmployeeNumber");
            employeeNumberLabel.SetBinding(IsVisibleProperty, "IsEmployeeNumberVisible");
            employeeNumberLabel.Style = (Style)GetStaticResource("DashboardHeaderEmployeeNumberLabel");
            headerStack.Children.Add(employeeNumberLabel);

            contentGrid.Children.Add(headerStack);

            var makeClaimContainer = new StackLayout();
            Grid.SetRow(makeClaimContainer, 1);
            makeClaimContainer.SetDynamicResource(StyleProperty, "MakeAClaimContainer");

            var makeClaimFrame = new Frame { AutomationId = "MakeAClaim" };
            makeClaimFrame.SetDynamicResource(StyleProperty, "MakeAClaimFrame");

            var makeClaimTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            makeClaimTap.SetBinding(TapGestureRecognizer.CommandProperty, "MakeAClaim");
            makeClaimFrame.GestureRecognizers.Add(makeClaimTap);

            var makeClaimStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var makeClaimIcon = new Image
            {
                WidthRequest = 18,
                HeightRequest = 18,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center
            };
            var makeClaimGlyph = new FontImageSource { Glyph = "\uF067" };
            makeClaimGlyph.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
            makeClaimGlyph.Size = (double)GetStaticResource("CustomPageBodyText1FontSize");
            makeClaimGlyph.Color = (Color)GetStaticResource("PrimaryBrandColor");
            makeClaimIcon.Source = makeClaimGlyph;
            makeClaimStack.Children.Add(makeClaimIcon);

            var makeClaimLabel = new Label { Text = "Make a claim" };
            makeClaimLabel.Style = (Style)GetStaticResource("DashboardHeaderMakeClaimLabel");
            makeClaimLabel.VerticalTextAlignment = TextAlignment.Center;
            makeClaimLabel.VerticalOptions = LayoutOptions.Center;
            makeClaimLabel.Margin = new Thickness(5, 0, 0, 0);
            makeClaimStack.Children.Add(makeClaimLabel);

            makeClaimFrame.Content = makeClaimStack;
            makeClaimContainer.Children.Add(makeClaimFrame);
            contentGrid.Children.Add(makeClaimContainer);

            var tilesRepeater = new RepeaterView();
            Grid.SetRow(tilesRepeater, 2);
            tilesRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "Tiles");
            tilesRepeater.Margin = new Thickness(0, -20, 0, 0);
            tilesRepeater.BackgroundColor = Color.Transparent;
            tilesRepeater.Spacing = OnPlatformValue(0d, -5d);
            tilesRepeater.SetValue(RepeaterView.ItemTemplateProperty, new DashboardTemplateSelector());
            contentGrid.Children.Add(tilesRepeater);

            mainScrollView.Content = contentGrid;
            rootGrid.Children.Add(mainScrollView);

            bottomSheet = new BottomSheetControl { StyleId = "bottomSheet" };
            bottomSheet.SheetHeight = OnPlatformValue(230d, 200d);

            var sheetStack = new StackLayout();

            sheetStack.Children.Add(new BoxView
            {
                BackgroundColor = Color.Gray,
                CornerRadius = BottomSheetTopBarCorner,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 5,
                WidthRequest = 40,
                Margin = new Thickness(0, -10, 0, 0)
            });

            var sheetTitleLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            sheetTitleLabel.SetBinding(Label.TextProperty, "BottomSheetTitleText");
            sheetTitleLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading1FontFamily");
            sheetTitleLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageHeading3FontSize");
            sheetTitleLabel.FontAttributes = FontAttributes.Bold;
            sheetTitleLabel.SetBinding(IsVisibleProperty, "IsSheetTitleVisible");
            sheetTitleLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            sheetTitleLabel.Margin = new Thickness(0, 15, 0, 10);
            sheetStack.Children.Add(sheetTitleLabel);

            var balanceTooltipLabel = new Label();
            balanceTooltipLabel.SetDynamicResource(StyleProperty, "BodyText1Label");
            balanceTooltipLabel.HorizontalTextAlignment = TextAlignment.Start;
            balanceTooltipLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            balanceTooltipLabel.SetBinding(IsVisibleProperty, "IsBalanceTileTooltip");
            balanceTooltipLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            balanceTooltipLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText1FontSize");

            var balanceTooltipText = new FormattedString();
            balanceTooltipText.Spans.Add(new Span { Text = AppText.Dashboard.UnallocatedBalanceTooltipDetails });
            var supportPhoneSpan = new Span
            {
                Text = AppText.Support.PhoneNumberSubsidised,
                FontAttributes = FontAttributes.Bold
            };
            supportPhoneSpan.SetDynamicResource(Span.TextColorProperty, "PrimaryBrandColor");
            supportPhoneSpan.TextDecorations = TextDecorations.Underline;
            balanceTooltipText.Spans.Add(supportPhoneSpan);
            balanceTooltipLabel.FormattedText = balanceTooltipText;

            var callSupportTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            callSupportTap.SetBinding(TapGestureRecognizer.CommandProperty, "CallSupport");
            balanceTooltipLabel.GestureRecognizers.Add(callSupportTap);
            sheetStack.Children.Add(balanceTooltipLabel);

            var sheetDetailLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            sheetDetailLabel.SetBinding(IsVisibleProperty, new Binding("IsBalanceTileTooltip", converter: (IValueConverter)GetStaticResource("NotConverter")));
            sheetDetailLabel.SetDynamicResource(StyleProperty, "BodyText1Label");
            sheetDetailLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            sheetDetailLabel.SetBinding(Label.TextProperty, "BottomSheetDetailText");
            sheetDetailLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText1FontSize");
            sheetStack.Children.Add(sheetDetailLabel);

            bottomSheet.SetValue(BottomSheetControl.SheetContentProperty, sheetStack);
            rootGrid.Children.Add(bottomSheet);

            rootGrid.Children.Add(new ProcessingOverlay());

            Content = rootGrid;
        }

        private object GetStaticResource(string key)
        {
            // Page resources are checked first, so the styles added above are found; font, color
            // and size keys fall through to the application resources.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        private static double OnPlatformValue(double iOS, double android)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return iOS;
                case Device.Android:
                    return android;
                // On other platforms every caller gets 0, so the sheet height would be 0.
                default:
                    return 0d;
            }
        }

        #endregion
    }
}
