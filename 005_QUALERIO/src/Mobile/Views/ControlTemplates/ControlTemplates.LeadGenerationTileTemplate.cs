/*
 * Builds a dashboard tile in code: a rounded Frame holds a two-column, two-row Grid where a bound
 * background image and a tinted overlay fill every cell. A close button starts hidden at the top
 * right, and a main label sits above a detail label followed by a white arrow. All changing values
 * come through TemplateBinding paths on the templated parent's BindingContext. That context needs
 * MainText, DetailText, BackgroundImageSource, IconSource, TileHeaderTappedCommand and
 * CloseTappedCommand. Each call creates new controls and returns the Frame as the root.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.ControlTemplates
{
  public partial class ControlTemplates : ResourceDictionary
  {
    private sealed partial class LeadGenerationTileTemplate
    {
      internal object LoadDataTemplate()
      {
        // Zero padding with IsClippedToBounds lets the corner radius clip the full-bleed image and
        // overlay. The negative top margin pulls the tile 16 units up on phones and 32 on tablets.
        Frame frame = new Frame
        {
          Padding = new Thickness(0.0),
          Opacity = 1.0,
          IsClippedToBounds = true,
          HeightRequest = 100.0,
          BorderColor = Color.Transparent,
          CornerRadius = Constants.CardsCornerRadius,
          Margin = new OnIdiom<Thickness>
          {
            Phone = new Thickness(0.0, -16.0, 0.0, 4.0),
            Tablet = new Thickness(16.0, -32.0, 16.0, 24.0)
          }
        };
        // A dynamic resource lets the background follow later changes to the "White" resource.
        frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");

        Grid contentGrid = new Grid
        {
          Padding = new Thickness(8.0, 8.0, 16.0, 16.0),
          HeightRequest = 100.0
        };
        // The star column takes the remaining width, and the auto column fits the 35-wide close
        // button. The two star rows share the 100 height less the 8 and 16 vertical padding, so
        // each row gets 38.
        contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

        // Taps anywhere on the grid run the header command. The close area adds its own recognizer
        // on top.
        TapGestureRecognizer headerTap = new TapGestureRecognizer();
        headerTap.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.TileHeaderTappedCommand"));
        contentGrid.GestureRecognizers.Add(headerTap);

        // A margin of -16 on every side reaches past the grid padding of 8 or 16, so the image
        // covers the tile edge to edge. The frame clips whatever spills over.
        Image backgroundImage = new Image
        {
          Margin = new Thickness(-16.0),
          Aspect = Aspect.AspectFill
        };
        backgroundImage.SetBinding(Image.SourceProperty, new TemplateBinding("BindingContext.BackgroundImageSource"));
        Grid.SetColumn(backgroundImage, 0);
        Grid.SetColumnSpan(backgroundImage, 2);
        Grid.SetRow(backgroundImage, 0);
        Grid.SetRowSpan(backgroundImage, 2);
        contentGrid.Children.Add(backgroundImage);

        // The overlay is added after the image, so it draws above it and dims it with the resource
        // opacity.
        BoxView overlay = new BoxView
        {
          Margin = new Thickness(-16.0),
          BackgroundColor = AppColors.LeadGenerationTileOverlayColor,
          Opacity = AppText.LeadGeneration.TileOverlayOpacity
        };
        Grid.SetColumn(overlay, 0);
        Grid.SetColumnSpan(overlay, 2);
        Grid.SetRow(overlay, 0);
        Grid.SetRowSpan(overlay, 2);
        contentGrid.Children.Add(overlay);

        // The close area is created hidden, and nothing here makes it visible. Its negative right
        // and top margins push it into the tile's corner.
        Grid closeGrid = new Grid
        {
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.Start,
          IsVisible = false,
          Margin = new Thickness(0.0, -8.0, -15.0, 0.0),
          WidthRequest = 35.0,
          HeightRequest = 35.0
        };
        Grid.SetColumn(closeGrid, 1);
        Grid.SetRow(closeGrid, 0);

        TapGestureRecognizer closeTap = new TapGestureRecognizer();
        closeTap.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.CloseTappedCommand"));
        closeGrid.GestureRecognizers.Add(closeTap);

        TintedImage closeIcon = new TintedImage
        {
          HorizontalOptions = LayoutOptions.Center,
          VerticalOptions = LayoutOptions.Center,
          WidthRequest = 16.0,
          HeightRequest = 16.0,
          Aspect = Aspect.AspectFill
        };
        closeIcon.SetBinding(Image.SourceProperty, new TemplateBinding("BindingContext.IconSource"));
        // The bound icon is always tinted white, whatever colour its source has.
        closeIcon.SetValue(TintedImage.TintColorProperty, Color.White);
        closeGrid.Children.Add(closeIcon);
        contentGrid.Children.Add(closeGrid);

        // No column is set, so the label sits in column 0. End alignment puts its text at the
        // bottom of the upper row, just above the detail line.
        Label mainLabel = new Label
        {
          HorizontalOptions = LayoutOptions.FillAndExpand,
          VerticalOptions = LayoutOptions.End,
          TextColor = Color.White,
          Margin = new Thickness(20.0, 0.0, 0.0, 0.0),
          HorizontalTextAlignment = TextAlignment.Start,
          LineBreakMode = LineBreakMode.WordWrap
        };
        mainLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.MainText"));
        Grid.SetRow(mainLabel, 0);
        mainLabel.SetDynamicResource(VisualElement.StyleProperty, "DashboardTileTitleLabel");
        contentGrid.Children.Add(mainLabel);

        StackLayout detailStack = new StackLayout
        {
          Orientation = StackOrientation.Horizontal
        };
        Grid.SetRow(detailStack, 1);

        Label detailLabel = new Label
        {
          HorizontalOptions = LayoutOptions.Start,
          VerticalOptions = LayoutOptions.Start,
          TextColor = Color.White,
          Margin = new Thickness(20.0, 0.0, 0.0, 0.0),
          HorizontalTextAlignment = TextAlignment.Start,
          LineBreakMode = LineBreakMode.WordWrap
        };
        detailLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.DetailText"));
        detailLabel.SetDynamicResource(VisualElement.StyleProperty, "DashboardTileTitleLabel");
        detailStack.Children.Add(detailLabel);

        // The arrow's source is a fixed file, unlike the bound icons. Its 3-unit top margin nudges
        // it down beside the first line of the detail text.
        TintedImage arrowImage = new TintedImage
        {
          Source = ImageSource.FromFile("arrownext.png"),
          VerticalOptions = LayoutOptions.Start,
          Margin = new Thickness(0.0, 3.0, 0.0, 0.0),
          WidthRequest = 16.0,
          HeightRequest = 16.0
        };
        arrowImage.SetValue(TintedImage.TintColorProperty, Color.White);
        detailStack.Children.Add(arrowImage);
        contentGrid.Children.Add(detailStack);

        frame.Content = contentGrid;
        return frame;
      }
    }
  }
}
