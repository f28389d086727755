/*
 * Builds the visual row for one claim in the claims list: a tappable grid showing benefit name and
 * status, the formatted total amount, and a chevron, followed by a separator line. The labels bind
 * to properties of the row's claim item. Tapping runs a command found on the page's binding
 * context. Fixed resources are looked up through GetStaticResource, which checks the page before
 * the application.
 */
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
  public partial class ClaimsListPage : BasePage<ClaimsListViewModel>
  {
    private object LoadDataTemplate()
    {
      var cell = new ViewCell();

      var container = new StackLayout
      {
        Orientation = StackOrientation.Vertical,
        Spacing = 0d
      };
      container.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextLightColor");

      var grid = new Grid();
      // A fixed 74.5-unit row keeps every claim row the same height, however long the wrapped
      // benefit name is.
      grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(74.5) });
      // This is the only star column, so it takes whatever width is left after the Auto amount
      // column and the fixed 48-unit chevron column.
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5.5, GridUnitType.Star) });
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(48) });

      var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
      // The command is bound through the element named ClaimListPageRef. Inside the cell the
      // binding context is the claim item, not the page's view model.
      tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectClaimCommand", source: FindByName("ClaimListPageRef")));
      // The path "." passes the row's own claim item as the command parameter.
      tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
      grid.GestureRecognizers.Add(tapGesture);

      var textStack = new StackLayout
      {
        Orientation = StackOrientation.Vertical,
        VerticalOptions = LayoutOptions.Center,
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Spacing = 0d,
        Padding = new Thickness(20d, 0d, 0d, 0d)
      };
      Grid.SetRow(textStack, 0);
      Grid.SetColumn(textStack, 0);

      var benefitLabel = new Label
      {
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalOptions = LayoutOptions.Center,
        LineBreakMode = LineBreakMode.WordWrap
      };
      benefitLabel.SetBinding(Label.TextProperty, new Binding("BenefitName"));
      benefitLabel.SetDynamicResource(VisualElement.StyleProperty, "claimItemLabel");
      textStack.Children.Add(benefitLabel);

      var statusLabel = new Label
      {
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalOptions = LayoutOptions.Center
      };
      statusLabel.SetBinding(Label.TextProperty, new Binding("Status"));
      statusLabel.SetDynamicResource(VisualElement.StyleProperty, "claimItemStatus");
      // The status text also picks its color through a converter from resources; the cast throws
      // if that resource is not an IValueConverter.
      statusLabel.SetBinding(Label.TextColorProperty, new Binding("Status", converter: (IValueConverter)GetStaticResource("ClaimStatusToColorConverter")));
      textStack.Children.Add(statusLabel);

      grid.Children.Add(textStack);

      var amountLabel = new Label
      {
        HorizontalOptions = LayoutOptions.End,
        HorizontalTextAlignment = TextAlignment.End,
        VerticalOptions = LayoutOptions.Center
      };
      Grid.SetRow(amountLabel, 0);
      Grid.SetColumn(amountLabel, 1);
      // The dollar sign is literal; with comma grouping and a point for decimals, 1234.5 shows as
      // "$1,234.50".
      amountLabel.SetBinding(Label.TextProperty, new Binding("TotalClaimAmount", stringFormat: "{0:$#,##0.00}"));
      amountLabel.SetDynamicResource(VisualElement.StyleProperty, "claimItemAmountLabel");
      grid.Children.Add(amountLabel);

      var chevronImage = new Image
      {
        Style = (Style)GetStaticResource("imgListItem"),
        Margin = new Thickness(20d, 0d)
      };
      Grid.SetRow(chevronImage, 0);
      Grid.SetColumn(chevronImage, 2);

      var chevronSource = new FontImageSource { Glyph = "\uF054" };
      chevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
      // Size and color are read once when the cell is built, so unlike the dynamic resources above
      // they do not follow later resource changes; the unboxing casts throw if the types differ.
      chevronSource.Size = (double)GetStaticResource("CustomPageBodyText3FontSize");
      chevronSource.Color = (Color)GetStaticResource("TextDarkColor");
      chevronImage.Source = chevronSource;
      grid.Children.Add(chevronImage);

      container.Children.Add(grid);

      var separator = new BoxView();
      separator.SetDynamicResource(VisualElement.StyleProperty, "Separator");
      container.Children.Add(separator);

      cell.View = container;
      return cell;
    }

    private object GetStaticResource(string key)
    {
      // Page resources win over application resources; a key found in neither makes the
      // application dictionary's indexer throw.
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      return Application.Current.Resources[key];
    }
  }
}
