using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    /// <summary>The row templates that InitializeComponent (SettingsPage.2) gives its three lists, and the page's own name.</summary>
    public partial class SettingsPage
    {
        private SettingsPage SettingsPageRef;

        /// <summary>
        /// A row of a settings list: the option's text and detail and, for one that opens a page, a forward arrow; a tap
        /// runs the page's SelectItemCommand with the row's item, and a separator shows under every row but the last.
        /// </summary>
        private abstract class OptionTemplate
        {
            public SettingsPage root;

            /// <summary>The template and the views above the list, from the row up to the page.</summary>
            public object[] parentValues;

            protected virtual bool ShowsArrow => true;

            public object LoadDataTemplate()
            {
                var text = new Label { Style = GetResource<Style>("tableviewLabelStandard") };
                text.SetBinding(Label.TextProperty, "Text");
                if (!ShowsArrow)
                    text.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
                var detail = new Label { VerticalOptions = LayoutOptions.Center };
                detail.SetBinding(Label.TextProperty, "DetailText");
                var row = new StackLayout { Style = GetResource<Style>("tableviewLayoutRepeaterItem"), Children = { text, detail } };
                if (ShowsArrow)
                    row.Children.Add(new Image { Source = "chevron.png", Style = GetResource<Style>("tableviewImgListItem") });

                var separator = new BoxView { Style = GetResource<Style>("tableviewSeparator") };
                separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: GetResource<IValueConverter>("NotConverter")));

                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectItemCommand", source: root));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                var cell = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0, Children = { row, separator } };
                cell.GestureRecognizers.Add(tap);
                return new ViewCell { View = cell };
            }
        }

        private class ChangePinOptionTemplate : OptionTemplate
        {
        }

        private class LegalOptionTemplate : OptionTemplate
        {
        }

        /// <summary>Log out and unregister are actions: their text shows as a link, without an arrow.</summary>
        private class LogoutOptionTemplate : OptionTemplate
        {
            protected override bool ShowsArrow => false;
        }
    }
}
