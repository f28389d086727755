/*
 * Builds the wallet tile's visual tree in code. A root stack is hidden while HasError is true, and
 * inside it a content stack is hidden while IsLoading is true. The content stack holds the
 * formatted balance, a repeater of per-employer benefit items bound under WalletDetails, and three
 * framed buttons. InitializeComponent registers NotConverter, applies the DashboardTileTemplate
 * control template, and sets the assembled root as Content.
 */
using QUALERIO.Mobile.Converters;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinForms.Plugin.Repeater;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.Views.DashboardTiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletTileMultipleBenefits : BaseTile<ViewModels.Dashboard.Tiles.WalletTileViewModel>
    {
        private void InitializeComponent()
        {
            var notConverter = new NotConverter();
            Resources = new ResourceDictionary
            {
                { "NotConverter", notConverter }
            };

            SetDynamicResource(TemplatedView.ControlTemplateProperty, "DashboardTileTemplate");

            var rootLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0),
                Spacing = 0,
                Margin = new Thickness(0)
            };
            rootLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasError", converter: notConverter));

            var contentLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0),
                Spacing = 0
            };
            contentLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: notConverter));

            // Balance
            var balanceGrid = new Grid
            {
                Margin = new Thickness(0, -12, 0, 0)
            };
            balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            balanceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var balanceStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(balanceStack, 0);
            Grid.SetColumn(balanceStack, 0);

            var balanceLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(0)
            };
            balanceLabel.SetBinding(Label.TextProperty, new Binding("WalletDetails.WpsBalance", stringFormat: "{0:$#,##0.00}"));
            balanceLabel.SetDynamicResource(Label.FontFamilyProperty, "Heading1FontFamily");
            balanceLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText12FontSize");
            balanceLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            balanceStack.Children.Add(balanceLabel);

            var balanceTextLabel = new Label
            {
                TranslationY = 10
            };
            balanceTextLabel.SetBinding(Label.TextProperty, "BalanceText");
            balanceTextLabel.SetDynamicResource(Label.FontFamilyProperty, "CustomPageBodyText7FontFamily");
            balanceTextLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText4FontSize");
            balanceTextLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
            balanceStack.Children.Add(balanceTextLabel);

            balanceGrid.Children.Add(balanceStack);
            contentLayout.Children.Add(balanceGrid);

            // Benefits per employer
            var benefitsLayout = new StackLayout
            {
                Margin = new Thickness(0, 20, 0, 0)
            };
            var benefitsRepeater = new RepeaterView();
            benefitsRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "WalletDetails.WalletEmployersPerBenefitListItems");
            benefitsRepeater.SetValue(RepeaterView.ItemTemplateProperty, new DataTemplate(LoadBenefitItemTemplate));
            benefitsLayout.Children.Add(benefitsRepeater);
            contentLayout.Children.Add(benefitsLayout);

            // Buttons
            var buttonsLayout = new StackLayout
            {
                Spacing = 20
            };

            buttonsLayout.Children.Add(CreateTileButton(
                "TransactionButtonBackgroundColor",
                "TransactionButtonTextColor",
                "TransationsHistoryCommand",
                AppText.Dashboard.WalletTileViewTransactionsText));

            buttonsLayout.Children.Add(CreateTileButton(
                "OffersButtonBackgroundColor",
                "OffersButtonTextColor",
                "OnOffersHome",
                AppText.Dashboard.WalletTileViewOffersText));

            var manageCardButton = CreateTileButton(
                "CardButtonBackgroundColor",
                "CardButtonTextColor",
                "ManageWalletCardCommand",
                AppText.Dashboard.WalletTileManageCardText);
            manageCardButton.SetDynamicResource(VisualElement.IsVisibleProperty, "CanManageWalletCard");
            buttonsLayout.Children.Add(manageCardButton);

            contentLayout.Children.Add(buttonsLayout);
            rootLayout.Children.Add(contentLayout);

            SetValue(ContentView.ContentProperty, rootLayout);
        }

        /// <summary>
        /// Nests an inner frame inside an outer frame to form one button. The three path arguments
        /// are binding paths resolved against the inherited BindingContext, while text is a fixed
        /// string.
        /// </summary>
        private static Frame CreateTileButton(string backgroundColorPath, string textColorPath, string commandPath, string text)
        {
            // The 1-unit padding leaves a thin band of the outer frame around the inner frame.
            var outerFrame = new Frame
            {
                HasShadow = false,
                HeightRequest = 50,
                Padding = new Thickness(1)
            };
            outerFrame.SetDynamicResource(Frame.BorderColorProperty, "PrimaryBrandColor");
            outerFrame.SetBinding(VisualElement.BackgroundColorProperty, backgroundColorPath);
            outerFrame.SetDynamicResource(Frame.CornerRadiusProperty, "DashboardButtonCornerRadius");

            var innerFrame = new Frame
            {
                Padding = new Thickness(0),
                HasShadow = false
            };
            innerFrame.SetDynamicResource(Frame.BorderColorProperty, "PrimaryBrandColor");
            innerFrame.SetBinding(VisualElement.BackgroundColorProperty, backgroundColorPath);
            innerFrame.SetDynamicResource(Frame.CornerRadiusProperty, "DashboardButtonCornerRadius");

            var tapGesture = new TapGestureRecognizer();
            // The command is attached to the inner frame, so a tap on the outer frame's 1-unit
            // padding does not run it.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            innerFrame.GestureRecognizers.Add(tapGesture);

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = text
            };
            // Text color is bound rather than taken from a resource, so each button gets its color
            // from its own view model path.
            label.SetBinding(Label.TextColorProperty, textColorPath);
            label.SetDynamicResource(Label.FontFamilyProperty, "Heading2FontFamily");
            label.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText1FontSize");

            innerFrame.Content = label;
            outerFrame.Content = innerFrame;
            return outerFrame;
        }
    }
}
