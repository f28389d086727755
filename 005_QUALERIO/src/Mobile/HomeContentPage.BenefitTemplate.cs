/*
 * Builds, in code, the list row for each benefit on the home page: a ViewCell bound to the item's
 * Name, IsAmountAvailable and AvailableDisplay properties, with a fixed "Available" caption and a
 * trailing font-glyph icon. LoadDataTemplate assembles the view tree from the top down and calls
 * GetStaticResource for each style, font, color and size it needs. GetStaticResource looks for
 * each key in the parentValues entries in order, then in the application's resources, and throws
 * when none has it, so one missing key stops the whole cell from being built.
 */
using QUALERIO.Mobile.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
    public partial class HomeContentPage : QUALERIOContentPage
    {
        private sealed partial class BenefitTemplate
        {
            /// <summary>
            /// Each call returns a new cell with its own view tree, so rows never share views; the
            /// bindings resolve against the cell's BindingContext, which is the list item.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                cell.Height = 50.0;

                var cellLayout = new StackLayout();
                cellLayout.Margin = new Thickness(16.0, 0.0, 0.0, 0.0);
                cellLayout.AutomationId = "BenefitCell";
                cellLayout.Orientation = StackOrientation.Vertical;
                cellLayout.VerticalOptions = LayoutOptions.CenterAndExpand;

                var itemLayout = new StackLayout();
                itemLayout.Style = (Style)GetStaticResource("tableviewLayoutListItem");

                var nameLabel = new Label();
                nameLabel.LineBreakMode = LineBreakMode.WordWrap;
                nameLabel.Style = (Style)GetStaticResource("tableviewLabelStandard");
                nameLabel.SetBinding(Label.TextProperty, "Name");
                itemLayout.Children.Add(nameLabel);

                var amountGrid = new Grid();
                // When IsAmountAvailable is false the whole grid is hidden, including the fixed
                // caption, so the row shows only the name and the icon.
                amountGrid.SetBinding(VisualElement.IsVisibleProperty, "IsAmountAvailable");
                // There are two Auto rows: row 0 holds the amount and row 1 the caption, and each
                // row is as tall as its text.
                amountGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                amountGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var amountLabel = new Label();
                Grid.SetRow(amountLabel, 0);
                // The -5 bottom margin pulls the caption in row 1 up tight under the amount.
                amountLabel.Margin = new Thickness(0.0, 0.0, 0.0, -5.0);
                amountLabel.FontFamily = (OnPlatform<string>)GetStaticResource("Heading3FontFamily");
                // The named size is resolved for the current platform and this label once, when
                // the cell is built.
                amountLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, amountLabel);
                amountLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                amountLabel.HorizontalTextAlignment = TextAlignment.End;
                amountLabel.LineBreakMode = LineBreakMode.WordWrap;
                amountLabel.StyleId = "BenefitText_Amount";
                amountLabel.SetBinding(Label.TextProperty, "AvailableDisplay");
                amountLabel.TextColor = (Color)GetStaticResource("TextDarkColor");
                amountLabel.VerticalOptions = LayoutOptions.EndAndExpand;
                amountLabel.VerticalTextAlignment = TextAlignment.End;
                amountGrid.Children.Add(amountLabel);

                var availableLabel = new Label();
                Grid.SetRow(availableLabel, 1);
                availableLabel.FontFamily = (OnPlatform<string>)GetStaticResource("Heading4FontFamily");
                availableLabel.FontSize = Device.GetNamedSize(NamedSize.Small, availableLabel);
                availableLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                availableLabel.HorizontalTextAlignment = TextAlignment.End;
                availableLabel.StyleId = "BenefitText_Available";
                availableLabel.Text = "Available";
                availableLabel.TextColor = (Color)GetStaticResource("GrayscaleMidLightColor");
                availableLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                availableLabel.VerticalTextAlignment = TextAlignment.Start;
                amountGrid.Children.Add(availableLabel);

                itemLayout.Children.Add(amountGrid);

                var chevronImage = new Image();
                chevronImage.Margin = new Thickness(16.0, 0.0);
                chevronImage.Style = (Style)GetStaticResource("tableviewImgListItem");

                var chevronSource = new FontImageSource();
                // The font family is set as a dynamic resource, so it follows later changes to
                // that key, while the static lookups here are read only once.
                chevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
                chevronSource.Glyph = "\uF054";
                // This is an unboxing cast, so the resource must be stored as a double; any other
                // numeric type throws InvalidCastException.
                chevronSource.Size = (double)GetStaticResource("CustomPageBodyText3FontSize");
                chevronSource.Color = (Color)GetStaticResource("TextDarkColor");
                chevronImage.Source = chevronSource;

                itemLayout.Children.Add(chevronImage);
                cellLayout.Children.Add(itemLayout);
                cell.View = cellLayout;
                return cell;
            }

            private object GetStaticResource(string key)
            {
                // When parentValues is null, only the application resources are searched.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Earlier entries win. If an element's Resources lacks the key, the search
                        // moves on to the next entry instead of stopping.
                        if (parent is VisualElement element
                            && element.Resources != null
                            && element.Resources.TryGetValue(key, out var elementValue))
                        {
                            return elementValue;
                        }

                        if (parent is ResourceDictionary dictionary
                            && dictionary.TryGetValue(key, out var dictionaryValue))
                        {
                            return dictionaryValue;
                        }
                    }
                }

                // The application level is the last fallback, and it is skipped when there is no
                // current application or it has no resources.
                if (Application.Current != null
                    && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                {
                    return applicationValue;
                }

                // The exception is not caught here, so it passes up through LoadDataTemplate to
                // whatever asked for the cell.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
