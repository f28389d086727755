/*
 * Builds in code the row template for the wallet tile's benefit list: each row stacks a
 * balance-and-text line above a thin divider. LoadBenefitItemTemplate makes a new template and
 * creates one row from it. Values come from bindings to Balance, Text and IsNotLastItem, and
 * colors and fonts come from dynamic resources, so theme changes reach rows already shown.
 */
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.Mobile.Views.Cells;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace QUALERIO.Mobile.Views.DashboardTiles
{
    public partial class WalletTileMultipleBenefits : BaseTile<WalletTileViewModel>
    {
        /// <summary>One row of the benefits repeater (the template below).</summary>
        private object LoadBenefitItemTemplate() => CreateBenefitItemTemplate().CreateContent();

        private static DataTemplate CreateBenefitItemTemplate()
        {
            // The factory runs on each CreateContent call, so every row gets its own view tree.
            return new DataTemplate(() =>
            {
                var container = new StackLayout
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0)
                };

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 7.5, 0, 0)
                };

                var balanceLabel = new Label();
                // The custom format adds a dollar sign, thousands separators and two decimals,
                // e.g. 1234.5 shows as "$1,234.50".
                balanceLabel.SetBinding(Label.TextProperty, new Binding("Balance", stringFormat: "{0:$#,##0.00}"));
                balanceLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText1Label");
                // The local size overrides any size set by the style resource.
                balanceLabel.FontSize = 19;
                balanceLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                balanceLabel.VerticalTextAlignment = TextAlignment.Center;
                row.Children.Add(balanceLabel);

                var textLabel = new Label();
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                textLabel.SetDynamicResource(Label.FontFamilyProperty, "CustomPageBodyText7FontFamily");
                textLabel.SetDynamicResource(Label.FontSizeProperty, "BodyText4FontSize");
                textLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
                // Long text is cut with an ellipsis so the row stays on one line.
                textLabel.LineBreakMode = LineBreakMode.TailTruncation;
                textLabel.VerticalTextAlignment = TextAlignment.Center;
                row.Children.Add(textLabel);

                container.Children.Add(row);

                var divider = new BoxView();
                divider.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
                divider.HeightRequest = 1.5;
                // The divider is hidden on the last row, so no line trails the list.
                divider.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotLastItem"));
                divider.Margin = new Thickness(0, 4);
                container.Children.Add(divider);

                return container;
            });
        }
    }
}
