/*
 * Builds the row template for a bank-account list. Each row is a white grid with four rows and two
 * columns, bound to the item's Text, Detail, IsSelected, ErrorText and HasError values, and a tap
 * on the row runs the item's ToggleSelectedCommand. The checkmark tint comes from
 * FindStaticResource, which looks in the page's own resources first and then in the application's.
 */
using FreshMvvm;
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ContentPages.Profile.Popovers;
using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using VisualElement = Xamarin.Forms.VisualElement;

namespace QUALERIO.Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateBankAccountsContentPage : QUALERIONewContentPage
    {
        private DataTemplate CreateBankAccountItemTemplate()
        {
            // The factory runs once for each cell created, so every row gets its own grid, gesture
            // and labels and shares no controls with other rows.
            return new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var grid = new Grid
                {
                    BackgroundColor = Color.White
                };
                // Row 0 holds the text, row 1 the detail, row 2 the error and row 3 the separator;
                // each Auto row is sized by its content.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Column 0 takes the remaining width and column 1 is a fixed 40 units for the
                // checkmark.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

                var tapGesture = new TapGestureRecognizer();
                // The binding resolves against the row's binding context, so tapping anywhere on
                // the grid toggles that item's selection.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ToggleSelectedCommand"));
                grid.GestureRecognizers.Add(tapGesture);

                var textLabel = new Label
                {
                    Margin = new Thickness(14, 14, 14, 0),
                    TextColor = Color.Gray,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                Grid.SetRow(textLabel, 0);
                Grid.SetColumn(textLabel, 0);
                grid.Children.Add(textLabel);

                var detailLabel = new Label
                {
                    Margin = new Thickness(14, 0, 14, 2)
                };
                detailLabel.SetBinding(Label.TextProperty, new Binding("Detail"));
                Grid.SetRow(detailLabel, 1);
                Grid.SetColumn(detailLabel, 0);
                grid.Children.Add(detailLabel);

                var checkmarkImage = new TintedImage
                {
                    Margin = new Thickness(14),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Source = ImageSource.FromFile("checkmark.png")
                };
                // The checkmark is shown only while IsSelected is true, and spanning two rows
                // centers it beside the text and the detail.
                checkmarkImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
                // The tint is read once, when the cell is built, so later changes to
                // PrimaryBrandColor do not reach existing rows. The cast fails if the key resolves
                // to something other than a Color.
                checkmarkImage.TintColor = (Color)FindStaticResource("PrimaryBrandColor");
                Grid.SetRow(checkmarkImage, 0);
                Grid.SetColumn(checkmarkImage, 1);
                Grid.SetRowSpan(checkmarkImage, 2);
                grid.Children.Add(checkmarkImage);

                var errorLabel = new Label
                {
                    Margin = new Thickness(14, 0, 14, 8),
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorText"));
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasError"));
                // A dynamic resource keeps the error color in step with later changes to
                // ValidationNegativeColor.
                errorLabel.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
                Grid.SetRow(errorLabel, 2);
                Grid.SetColumn(errorLabel, 0);
                grid.Children.Add(errorLabel);

                var separator = new BoxView
                {
                    HeightRequest = 1,
                    BackgroundColor = Color.FromHex("#F5F4F5"),
                    Margin = new Thickness(14, 0, 0, 0)
                };
                Grid.SetRow(separator, 3);
                Grid.SetColumn(separator, 0);
                // The line spans both columns so it also runs under the checkmark, and its left
                // margin of 14 lines it up with the text.
                Grid.SetColumnSpan(separator, 2);
                grid.Children.Add(separator);

                cell.View = grid;
                return cell;
            });
        }

        private object FindStaticResource(string key)
        {
            // The page's Resources may be null, so it is checked before the lookup.
            if (this.Resources != null && this.Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Falls back to the application-wide dictionary, whose indexer throws if the key is
            // missing there as well.
            return Application.Current.Resources[key];
        }
    }
}
