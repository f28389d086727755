/*
 * Builds, in code, the row template for the settings option lists. Each row is a ViewCell holding
 * a tappable vertical stack with a styled label bound to Text, a trailing icon, and a separator
 * whose visibility depends on IsLastItem. Tapping a row runs the SelectItemCommand of the page's
 * binding context and passes the row's data item as the parameter. Styles, sizes and colors come
 * from GetResource, which checks the page's resources before the application's. The three nested
 * template classes share one LoadDataTemplate.
 */
using QUALERIO.Mobile.ViewModels;
using QUALERIO.Mobile.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    public partial class SettingsPage : BasePage<SettingsViewModel>
    {
        private SettingsPage SettingsPageRef;

        /// <summary>The row template of InitializeComponent's (SettingsPage.Layout) three option lists.</summary>
        private class ChangePinOptionTemplate
        {
            public SettingsPage root;
            public object[] parentValues;
            /// <summary>
            /// Each call builds a new DataTemplate and creates its content, so every row gets its
            /// own ViewCell. root must be set before this is called.
            /// </summary>
            public object LoadDataTemplate() => root.CreateSettingsItemTemplate().CreateContent();
        }

        private class LegalOptionTemplate : ChangePinOptionTemplate
        {
        }

        private class LogoutOptionTemplate : ChangePinOptionTemplate
        {
        }

        private DataTemplate CreateSettingsItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var itemLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };

                var tapGesture = new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1
                };
                // The source is the element named "SettingsPageRef", found when the template
                // content is created. The path goes through BindingContext, so the command follows
                // whatever view model the page currently has.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.SelectItemCommand", source: FindByName("SettingsPageRef")));
                // "." binds the parameter to the row's own data item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemLayout.GestureRecognizers.Add(tapGesture);

                var rowLayout = new StackLayout
                {
                    Style = (Style)GetResource("tableviewLayoutRepeaterItem")
                };

                var textLabel = new Label
                {
                    Style = (Style)GetResource("tableviewLabelStandard")
                };
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                rowLayout.Children.Add(textLabel);

                var arrowSource = new FontImageSource
                {
                    Glyph = "\uF054",
                    Size = (double)GetResource("CustomPageBodyText1FontSize"),
                    Color = (Color)GetResource("TextDarkColor")
                };
                // Unlike the other values, which are read once, this is a dynamic resource, so the
                // font family follows later changes to that key.
                arrowSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");

                var arrowImage = new Image
                {
                    Margin = new Thickness(0),
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    Source = arrowSource
                };
                rowLayout.Children.Add(arrowImage);

                itemLayout.Children.Add(rowLayout);

                var separator = new BoxView
                {
                    Style = (Style)GetResource("tableviewSeparator")
                };
                // Visibility is the item's IsLastItem value passed through the converter stored
                // under "NotConverter".
                separator.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsLastItem", converter: (IValueConverter)GetResource("NotConverter")));
                itemLayout.Children.Add(separator);

                return new ViewCell
                {
                    View = itemLayout
                };
            });
        }

        /// <summary>
        /// Checks the page's Resources first, then Application.Current.Resources. Returns null if
        /// neither holds the key, and callers cast the result directly.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}
