/*
 * Builds the list-cell template for one claim payment row: a date header, a separator, a
 * two-column row with the benefit name and paid amount, and a closing separator. Each cell reads
 * PaymentDate, BenefitName, PaidAmount and Inverse2Color from its bound item. Styles and some
 * colors come from dynamic resources, so they follow resource changes at run time.
 */
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class ClaimsDetailPage : BasePage<ClaimsDetailsViewModel>
    {

        /// <summary>
        /// Returns a template rather than a cell, so the lambda runs once per realized cell and
        /// each cell gets its own fresh controls with nothing shared between them.
        /// </summary>
        private DataTemplate LoadDataTemplate()
        {
            DataTemplate test = new DataTemplate(() => {
                var viewCell = new ViewCell();

                var claimItemStackLayout = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                };
                
                // The outer stack and its inner header container bind the same background, so the
                // header band matches the rest of the cell.
                claimItemStackLayout.SetBinding(StackLayout.BackgroundColorProperty, new Binding("Inverse2Color"));

                var claimItemStackLayoutContainer = new StackLayout()
                {
                    Padding = new Thickness(20, 10),
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0
                };
                claimItemStackLayoutContainer.SetBinding(StackLayout.BackgroundColorProperty, new Binding("Inverse2Color"));

              
                var claimItemLabel = new Label() { HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center };
                // No converter or string format is given, so PaymentDate appears in its default
                // string form.
                claimItemLabel.SetBinding(Label.TextProperty, new Binding("PaymentDate"));
                claimItemLabel.SetDynamicResource(Label.TextColorProperty, "TextMediumColor");
                claimItemLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText3Label");
                // The converter parses "Center" the way XAML would, giving TextAlignment.Center.
                claimItemLabel.VerticalTextAlignment = (TextAlignment)(new TextAlignmentConverter()).ConvertFromInvariantString("Center");


                claimItemStackLayoutContainer.Children.Add(claimItemLabel);
                claimItemStackLayout.Children.Add(claimItemStackLayoutContainer);

                // The separator sets only a style, so its height and color come entirely from the
                // "Separator" resource.
                BoxView sep = new BoxView();

                sep.SetDynamicResource(VisualElement.StyleProperty, "Separator");
                claimItemStackLayout.Children.Add(sep);

                var grid = new Grid ();
                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextLightColor");
                // One fixed row of 74.5 units, with two star columns split 6.5:3.5, so the name
                // takes 65% of the width and the amount 35%.
                grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("74.5")) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("6.5*")) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)(new GridLengthTypeConverter().ConvertFromInvariantString("3.5*")) });

                // The name label is wrapped in this stack so the 20-unit left padding lines it up
                // with the header's inset.
                var benefitNameLabel = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = new Thickness(20,0,0,0)
                };
                benefitNameLabel.SetValue(Grid.RowProperty, 0);
                benefitNameLabel.SetValue(Grid.ColumnProperty, 0);
                var claimName = new Label() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.WordWrap };
                claimName.SetBinding(Label.TextProperty, new Binding("BenefitName"));
                claimName.SetDynamicResource(VisualElement.StyleProperty, "claimItemLabel");
                benefitNameLabel.Children.Add(claimName);
                grid.Children.Add(benefitNameLabel);

                var claimValue = new Label() { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center };
                // The format puts a literal dollar sign before a grouped, two-decimal number; for
                // example, 1234.5 becomes "$1,234.50" under a culture that groups with commas and
                // uses a dot for decimals.
                claimValue.SetBinding(Label.TextProperty, new Binding("PaidAmount", BindingMode.Default, null, null, "{0:$#,##0.00}"));
                claimValue.SetValue(Grid.RowProperty, 0);
                claimValue.SetValue(Grid.ColumnProperty, 1);
                claimValue.SetValue(Label.HorizontalTextAlignmentProperty, (TextAlignment)(new TextAlignmentConverter()).ConvertFromInvariantString("End"));
                claimValue.SetDynamicResource(VisualElement.StyleProperty, "claimItemLabel");
                // A right margin of 20 mirrors the name's left padding, so the amount sits inset
                // from the cell edge.
                claimValue.Margin = new Thickness(0, 0, 20, 0);
                grid.Children.Add(claimValue);

                claimItemStackLayout.Children.Add(grid);

                BoxView sep1 = new BoxView();
                sep1.SetDynamicResource(VisualElement.StyleProperty, "Separator");
                claimItemStackLayout.Children.Add(sep1);

                // The order of the Children.Add calls sets the vertical order: header, separator,
                // grid, separator.
                viewCell.View = claimItemStackLayout;
                return viewCell;
            });


            return test;
        }

    }
}
