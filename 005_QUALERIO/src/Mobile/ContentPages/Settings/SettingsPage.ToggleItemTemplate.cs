/*
 * Builds, in code, the rows of the settings list on a page whose view model is SettingsViewModel.
 * CreateSettingsItemTemplate returns a DataTemplate that creates a ViewCell for each item. The
 * cell holds the item's Text and Detail labels, a glyph image and a separator, all styled from
 * resources that FindStaticResource resolves. Tapping a row runs the page view model's
 * SelectItemCommand with that row's item as the parameter. The constructor loads the XAML and then
 * stores the page in SettingsPageRef.
 */
using QUALERIO.Mobile.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BasePage<SettingsViewModel>
    {        
        public SettingsPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so anything that reaches the page through
            // SettingsPageRef finds its XAML content already built.
            SettingsPageRef = this;
        }

        private DataTemplate CreateSettingsItemTemplate()
        {
            // The factory runs once for each cell created, so each row gets its own views,
            // bindings and gesture, and every resource lookup is repeated for each cell.
            return new DataTemplate(() =>
            {
                var tapGesture = new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1
                };
                // The binding's source is the page, so the command is taken from the page's
                // BindingContext and not from the row, whose context is its item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectItemCommand", source: this));
                // The path "." passes the row's item itself as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

                var titleLabel = new Label
                {
                    Style = (Style)FindStaticResource("tableviewLabelStandard")
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding("Text"));

                var detailLabel = new Label
                {
                    Style = (Style)FindStaticResource("tableviewLabelStandardDetail")
                };
                detailLabel.SetBinding(Label.TextProperty, new Binding("Detail"));

                var chevronSource = new FontImageSource
                {
                    Glyph = "\uF054",
                    Size = (double)FindStaticResource("CustomPageBodyText1FontSize"),
                    Color = (Color)FindStaticResource("TextDarkColor")
                };
                chevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");

                var chevronImage = new Image
                {
                    Margin = new Thickness(0),
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    Source = chevronSource
                };
                // The glyph's visibility follows the item's IsToggle value after it passes through
                // the NotConverter resource.
                chevronImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsToggle", converter: (IValueConverter)FindStaticResource("NotConverter")));

                var itemLayout = new StackLayout
                {
                    Style = (Style)FindStaticResource("tableviewLayoutRepeaterItem")
                };
                itemLayout.Children.Add(titleLabel);
                itemLayout.Children.Add(detailLabel);
                itemLayout.Children.Add(chevronImage);

                var separator = new BoxView
                {
                    Style = (Style)FindStaticResource("tableviewSeparator")
                };
                // The separator's visibility follows the item's IsLastItem value after it passes
                // through the same NotConverter resource.
                separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: (IValueConverter)FindStaticResource("NotConverter")));

                var cellLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                // The gesture sits on the outer layout, so a tap anywhere in the row, separator
                // included, triggers it.
                cellLayout.GestureRecognizers.Add(tapGesture);
                cellLayout.Children.Add(itemLayout);
                cellLayout.Children.Add(separator);

                return new ViewCell
                {
                    View = cellLayout
                };
            });
        }

        private object FindStaticResource(string key)
        {
            // Page-level resources win over application ones, and Resources is checked for null
            // before the lookup. Callers cast the result, so a resource of another type throws
            // InvalidCastException.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            // A key not found on the page is looked up in the application's resource dictionary.
            return Application.Current.Resources[key];
        }
    }
}
