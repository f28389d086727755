/*
 * Builds, entirely in code, the visual tree for one vehicle entry in a list: a padded outer grid
 * holding a semi-opaque rounded frame, and inside it a twelve-row, two-column grid with the
 * registration, description, two command buttons, a fuel spend bar with spent and budget amounts,
 * and a six-month chart area. LoadDataTemplate creates fresh controls on each call and shares no
 * state between calls, so each cell gets its own view tree. Every binding path is resolved against
 * the cell's BindingContext. Colours and styles are looked up by resource key, and the converters
 * come from Application.Current.Resources.
 */
using Lottie.Forms;
using Microcharts.Forms;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Models;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class VehicleListPage : BasePage<VehicleListViewModel>
    {
        /// <summary>
        /// Its one method returns object, which matches the Func&lt;object&gt; factory shape that a
        /// Xamarin.Forms DataTemplate accepts for producing cells.
        /// </summary>
        private sealed class VehicleCellTemplate
        {
            /// <summary>
            /// Creates the cell and nests its controls in this order: mainGrid, then mainFrame,
            /// then frameGrid, then contentGrid. Controls are assigned grid rows and columns before
            /// they are added, and nested containers are filled before being attached to their
            /// parents.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ViewCell viewCell = new ViewCell();

                // The loading animation and the chart are created here with StyleIds but
                // configured near the end, where both go into chartGrid; their visibility bindings
                // are inverses of each other.
                AnimationView animationView = new AnimationView()
                {
                    StyleId = "AnimationView"
                };

                ChartView fuelSpendChartView = new ChartView()
                {
                    StyleId = "FuelSpendChartView"
                };

                // The outer grid has an Auto row and a Star row; mainFrame spans both, so the card
                // fills the whole cell inside the 20-unit padding.
                Grid mainGrid = new Grid
                {
                    Padding = new Thickness(20),
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Star }
                    }
                };

                Frame mainFrame = new Frame
                {
                    Opacity = 0.8,
                    CornerRadius = 8,
                    Padding = new Thickness(16)
                };
                Grid.SetRow(mainFrame, 0);
                Grid.SetRowSpan(mainFrame, 2);
                // Dynamic resources are looked up by key at runtime and re-applied if the resource
                // dictionary entry changes, unlike a one-time StaticResource read.
                mainFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");
                mainFrame.SetDynamicResource(Frame.BorderColorProperty, "GreyscaleLightColor");

                Grid frameGrid = new Grid();

                // Rows are Auto-sized, so each row's height follows its content. Children are
                // placed in rows 0 to 8 and row 11; rows 9 and 10 hold no children.
                Grid contentGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    }
                };
                // The indexer on Application.Current.Resources throws if "NotConverter" is not
                // registered. Through this converter the content is shown while IsBusy is false
                // and hidden while it is true.
                contentGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: Application.Current.Resources["NotConverter"] as IValueConverter));

                Label registrationLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Medium")
                };
                Grid.SetRow(registrationLabel, 0);
                Grid.SetColumn(registrationLabel, 0);
                registrationLabel.SetBinding(Label.TextProperty, "Registration");
                registrationLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText4Label");
                registrationLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                contentGrid.Children.Add(registrationLabel);

                Label descriptionLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro"),
                    Margin = new Thickness(0, -5, 0, 0)
                };
                Grid.SetRow(descriptionLabel, 1);
                Grid.SetColumn(descriptionLabel, 0);
                // Spanning both columns lets a long description use the full card width, whereas
                // the registration label sits in column 0 only.
                Grid.SetColumnSpan(descriptionLabel, 2);
                descriptionLabel.SetBinding(Label.TextProperty, "Description");
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText7Label");
                descriptionLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                contentGrid.Children.Add(descriptionLabel);

                BoxView topSeparator = new BoxView
                {
                    HeightRequest = 1,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = new Color(200d / 255d, 199d / 255d, 204d / 255d, 1),
                    Margin = new Thickness(0, 10)
                };
                Grid.SetRow(topSeparator, 2);
                Grid.SetColumn(topSeparator, 0);
                Grid.SetColumnSpan(topSeparator, 2);
                contentGrid.Children.Add(topSeparator);

                // Three equal star columns with 10 units of spacing between them. Only columns 1
                // and 2 receive buttons, so column 0 stays empty and the two buttons sit toward
                // the right-hand side.
                Grid buttonGrid = new Grid
                {
                    ColumnSpacing = 10,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                Grid.SetRow(buttonGrid, 3);
                Grid.SetColumn(buttonGrid, 0);
                Grid.SetColumnSpan(buttonGrid, 2);

                Button claimsButton = new Button
                {
                    Text = "CLAIMS"
                };
                Grid.SetColumn(claimsButton, 1);
                // The command is resolved from the cell's BindingContext, and no CommandParameter
                // is set, so ClaimStatusCommand runs with a null parameter.
                claimsButton.SetBinding(Button.CommandProperty, "ClaimStatusCommand");
                claimsButton.SetDynamicResource(VisualElement.StyleProperty, "TertiaryButton");
                claimsButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleLightColor");
                buttonGrid.Children.Add(claimsButton);

                Button detailsButton = new Button
                {
                    Text = "DETAILS"
                };
                Grid.SetColumn(detailsButton, 2);
                detailsButton.SetBinding(Button.CommandProperty, "ViewDetailsCommand");
                // The command receives the item's Registration value as its parameter, so the
                // handler can tell which vehicle was tapped.
                detailsButton.SetBinding(Button.CommandParameterProperty, "Registration");
                detailsButton.SetDynamicResource(VisualElement.StyleProperty, "TertiaryButton");
                detailsButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleLightColor");
                buttonGrid.Children.Add(detailsButton);

                // buttonGrid already had its row and column span attached before its buttons were
                // added; adding it now places it in row 3 across both columns.
                contentGrid.Children.Add(buttonGrid);

                // The asymmetric margin puts 5 units above the line and 10 below, spacing the
                // buttons from the FUEL heading.
                BoxView bottomSeparator = new BoxView
                {
                    Margin = new Thickness(0, 5, 0, 10),
                    HeightRequest = 1,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = new Color(200d / 255d, 199d / 255d, 204d / 255d, 1)
                };
                Grid.SetRow(bottomSeparator, 4);
                Grid.SetColumn(bottomSeparator, 0);
                Grid.SetColumnSpan(bottomSeparator, 2);
                contentGrid.Children.Add(bottomSeparator);

                Label fuelLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Text = "FUEL"
                };
                // No column is set, so the label falls into the default column 0.
                Grid.SetRow(fuelLabel, 5);
                fuelLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText3Label");
                fuelLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                contentGrid.Children.Add(fuelLabel);

                Label thisMonthLabel = new Label
                {
                    Text = "This month",
                    FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro")
                };
                Grid.SetRow(thisMonthLabel, 6);
                Grid.SetColumn(thisMonthLabel, 0);
                Grid.SetColumnSpan(thisMonthLabel, 2);
                thisMonthLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText7Label");
                thisMonthLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                contentGrid.Children.Add(thisMonthLabel);

                // The frame's 4-unit corner radius and zero padding make it a thin 8-unit-high
                // rounded container for the two coloured segments. HasShadow is off so the bar
                // draws flat.
                Frame spendBarFrame = new Frame
                {
                    HasShadow = false,
                    CornerRadius = 4,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = 8,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0)
                };
                Grid.SetRow(spendBarFrame, 7);
                Grid.SetColumn(spendBarFrame, 0);
                Grid.SetColumnSpan(spendBarFrame, 2);

                // If "gridLengthConverter" is missing, the indexer throws. If the entry exists but
                // is not an IValueConverter, `as` yields null and the bindings below pass their
                // values through without conversion.
                IValueConverter gridLengthConverter = Application.Current.Resources["gridLengthConverter"] as IValueConverter;

                ColumnDefinition spentColumn = new ColumnDefinition();
                // The split of the bar comes from these two widths. For example, if the converter
                // turns SpentRatio 0.3 and AvailableRatio 0.7 into 0.3* and 0.7*, the spent
                // segment takes 30% of the bar's width and the available segment takes 70%.
                spentColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("SpentRatio", converter: gridLengthConverter));

                ColumnDefinition availableColumn = new ColumnDefinition();
                availableColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding("AvailableRatio", converter: gridLengthConverter));

                // ColumnSpacing is 0 so the two segments touch and read as a single bar. The
                // single fixed 8-unit row matches the frame's HeightRequest.
                Grid spendBarGrid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 0,
                    ColumnDefinitions =
                    {
                        spentColumn,
                        availableColumn
                    },
                    RowDefinitions =
                    {
                        new RowDefinition { Height = new GridLength(8) }
                    }
                };

                // CornerRadius takes its values in the order top-left, top-right, bottom-left,
                // bottom-right, so (4, 0, 4, 0) rounds only the left end. The available segment
                // below uses (0, 4, 0, 4) to round only the right end.
                BoxView spentBox = new BoxView
                {
                    CornerRadius = new CornerRadius(4, 0, 4, 0),
                    HeightRequest = 8,
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(spentBox, 0);
                Grid.SetColumn(spentBox, 0);
                spentBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "LeaseSpendColor");

                // When SpentIsZero matches, the spent segment is repainted in the bar's background
                // colour, so any width the spent column still gets does not show the spend colour.
                DataTrigger spentZeroTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new Binding("SpentIsZero"),
                    Value = "True"
                };
                // The setter value is an Internals.DynamicResource, so while the trigger is active
                // the colour is resolved from the resource key rather than fixed at creation.
                spentZeroTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("LeaseBarBackgroundColor") });
                spentBox.Triggers.Add(spentZeroTrigger);
                spendBarGrid.Children.Add(spentBox);

                BoxView availableBox = new BoxView
                {
                    CornerRadius = new CornerRadius(0, 4, 0, 4),
                    HeightRequest = 8,
                    Margin = new Thickness(0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(availableBox, 0);
                Grid.SetColumn(availableBox, 1);
                availableBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "LeaseBarBackgroundColor");

                // When SpentIsFull matches, the available segment takes the spend colour, so the
                // whole bar reads as spent even if the available column keeps some width.
                DataTrigger spentFullTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new Binding("SpentIsFull"),
                    Value = "True"
                };
                spentFullTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("LeaseSpendColor") });
                availableBox.Triggers.Add(spentFullTrigger);

                // This second trigger on the available segment restores the background colour when
                // nothing is spent. Each trigger sets its colour only while its own binding
                // matches.
                DataTrigger availableZeroTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new Binding("SpentIsZero"),
                    Value = "True"
                };
                availableZeroTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Xamarin.Forms.Internals.DynamicResource("LeaseBarBackgroundColor") });
                availableBox.Triggers.Add(availableZeroTrigger);
                spendBarGrid.Children.Add(availableBox);

                spendBarFrame.Content = spendBarGrid;
                contentGrid.Children.Add(spendBarFrame);

                Label spentLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                Grid.SetRow(spentLabel, 8);
                Grid.SetColumn(spentLabel, 0);
                // The C2 format renders currency with two decimals in the current culture; for
                // example, Spent = 45.5 gives "Spent $45.50" under en-US. The budget label below
                // shows only the amount, right-aligned in column 1 on the same row.
                spentLabel.SetBinding(Label.TextProperty, new Binding("Spent", stringFormat: "Spent {0:C2}"));
                spentLabel.SetDynamicResource(Label.TextColorProperty, "LeaseSpendColor");
                contentGrid.Children.Add(spentLabel);

                Label budgetLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                Grid.SetRow(budgetLabel, 8);
                Grid.SetColumn(budgetLabel, 1);
                budgetLabel.SetBinding(Label.TextProperty, new Binding("Budget", stringFormat: "{0:C2}"));
                contentGrid.Children.Add(budgetLabel);

                StackLayout historyStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                // Placed in row 11 across both columns, this stack holds the "Last 6 months"
                // heading, the chart area and the average line, in that vertical order.
                Grid.SetRow(historyStack, 11);
                Grid.SetColumnSpan(historyStack, 2);

                Label lastMonthsLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Text = "Last 6 months",
                    FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("Micro"),
                    Margin = new Thickness(0, 5)
                };
                lastMonthsLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText7Label");
                lastMonthsLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
                historyStack.Children.Add(lastMonthsLabel);

                Grid chartGrid = new Grid();
                // IsLastMonthsDataVisible controls this whole chart area and also the
                // average-spend label below it.
                chartGrid.SetBinding(VisualElement.IsVisibleProperty, "IsLastMonthsDataVisible");

                // Visibility and IsAnimating are both bound to ChartLoading, so the loader shows
                // and plays only while loading. Both it and the chart sit in the same single-cell
                // grid, in the same space.
                animationView.SetBinding(VisualElement.IsVisibleProperty, "ChartLoading");
                animationView.Animation = "simple_loader.json";
                animationView.HeightRequest = 50;
                animationView.WidthRequest = 100;
                animationView.VerticalOptions = LayoutOptions.Center;
                animationView.HorizontalOptions = LayoutOptions.Center;
                animationView.SetBinding(AnimationView.IsAnimatingProperty, "ChartLoading");
                // With RepeatMode.Reverse the animation plays forward and then backward, and
                // AutoPlay starts it as soon as it is loaded.
                animationView.RepeatMode = RepeatMode.Reverse;
                animationView.AutoPlay = true;
                chartGrid.Children.Add(animationView);

                // This is the inverse of the loader's binding: while ChartLoading is true the
                // chart is hidden and the animation is shown, and when it becomes false they swap.
                fuelSpendChartView.SetBinding(VisualElement.IsVisibleProperty, new Binding("ChartLoading", converter: Application.Current.Resources["NotConverter"] as IValueConverter));
                fuelSpendChartView.HorizontalOptions = LayoutOptions.Fill;
                fuelSpendChartView.HeightRequest = 150;
                // FuelSpendChart supplies the Microcharts chart object itself, so the chart type,
                // entries and colours all come from the bound item. The transparent background
                // lets the card colour show through.
                fuelSpendChartView.SetBinding(ChartView.ChartProperty, "FuelSpendChart");
                fuelSpendChartView.BackgroundColor = Color.Transparent;
                chartGrid.Children.Add(fuelSpendChartView);

                historyStack.Children.Add(chartGrid);

                Label averageSpendLabel = new Label();
                // The text is bound without a format string, so AverageMonthlySpend is displayed
                // exactly as the bound value renders.
                averageSpendLabel.SetBinding(Label.TextProperty, "AverageMonthlySpend");
                averageSpendLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText5Label");
                averageSpendLabel.SetBinding(VisualElement.IsVisibleProperty, "IsLastMonthsDataVisible");
                historyStack.Children.Add(averageSpendLabel);

                contentGrid.Children.Add(historyStack);

                // The innermost grid goes into frameGrid, which becomes the frame's content; the
                // frame in turn fills the outer grid.
                frameGrid.Children.Add(contentGrid);
                mainFrame.Content = frameGrid;
                mainGrid.Children.Add(mainFrame);

                // The returned cell's view is the outer grid, so its 20-unit padding surrounds
                // each card in the list.
                viewCell.View = mainGrid;

                return viewCell;
            }
        }
    }
}
