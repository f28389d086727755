/*
 * Builds the settings page in code as a scrolling stack of PIN, biometrics, legal and logout
 * sections bound to view-model properties.
 */
using QUALERIO.Mobile.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    public partial class SettingsPage : BasePage<SettingsViewModel>
    {
        private void InitializeComponent()
        {
            var pageScroll = new ScrollView();
            var contentLayout = new StackLayout();

            NameScope.SetNameScope(this, new NameScope());
            ((INameScope)NameScope.GetNameScope(this)).RegisterName("SettingsPageRef", this);
            StyleId = "SettingsPageRef";
            SettingsPageRef = this;
            SetDynamicResource(VisualElement.BackgroundColorProperty, "NativeListGroupHeaderBackgroundColor");

            contentLayout.Style = GetResource<Style>("tableviewStackLayout");

            // Group header
            var headerLayout = new StackLayout
            {
                Padding = new Thickness(0, 16, 16, 16)
            };
            headerLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "NativeListGroupHeaderBackgroundColor");
            headerLayout.SetDynamicResource(VisualElement.HeightProperty, "DefaultListCellHeight");
            var headerLabel = new Label
            {
                Text = " ",
                VerticalOptions = LayoutOptions.Center
            };
            headerLabel.SetDynamicResource(VisualElement.StyleProperty, "NativeListGroupHeaderLabel");
            headerLayout.Children.Add(headerLabel);
            contentLayout.Children.Add(headerLayout);

            // PIN and biometrics
            var optionsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = GetResource<Color>("tableviewWhiteBackgroundColor"),
                Padding = new Thickness(0)
            };

            var changePinRepeater = new RepeaterView();
            changePinRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "ChangePinOptions");
            var changePinTemplate = new ChangePinOptionTemplate { root = this };
            var changePinItemTemplate = new DataTemplate(changePinTemplate.LoadDataTemplate);
            changePinTemplate.parentValues = new object[] { changePinItemTemplate, changePinRepeater, optionsLayout, contentLayout, pageScroll, this };
            changePinRepeater.SetValue(RepeaterView.ItemTemplateProperty, changePinItemTemplate);
            optionsLayout.Children.Add(changePinRepeater);

            var biometricsLayout = new StackLayout
            {
                Style = GetResource<Style>("tableviewLayoutRepeaterItem")
            };
            biometricsLayout.SetBinding(VisualElement.IsVisibleProperty, "BiometricsEnabled");
            var biometricsLabel = new Label
            {
                Text = QUALERIO.Mobile.Resources.AppText.SettingsText.Biometrics,
                Style = GetResource<Style>("tableviewLabelStandard")
            };
            biometricsLayout.Children.Add(biometricsLabel);

            var biometricsGrid = new Grid();
            var biometricsSwitch = new Switch();
            biometricsSwitch.SetBinding(Switch.IsToggledProperty, "BiometricsToggleValue");
            biometricsGrid.Children.Add(biometricsSwitch);
            var biometricsTapArea = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent
            };
            var biometricsTap = new TapGestureRecognizer();
            biometricsTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToggleBiometricsCommand");
            biometricsTapArea.GestureRecognizers.Add(biometricsTap);
            biometricsGrid.Children.Add(biometricsTapArea);
            biometricsLayout.Children.Add(biometricsGrid);
            optionsLayout.Children.Add(biometricsLayout);

            var biometricsDescriptionLayout = new StackLayout
            {
                Padding = new Thickness(16, 2, 14, 0),
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                Style = GetResource<Style>("tableviewLayoutTitle"),
                HeightRequest = -1,
                BackgroundColor = GetResource<Color>("tableviewPrimaryBackgroundColor")
            };
            biometricsDescriptionLayout.SetBinding(VisualElement.IsVisibleProperty, "BiometricsEnabled");
            var biometricsDescriptionLabel = new Label
            {
                Text = QUALERIO.Mobile.Resources.AppText.SettingsText.BiometricsDescription,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = GetResource<Style>("tableviewLabelTitle"),
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            biometricsDescriptionLayout.Children.Add(biometricsDescriptionLabel);
            optionsLayout.Children.Add(biometricsDescriptionLayout);
            contentLayout.Children.Add(optionsLayout);

            // Legal
            var legalTitleLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Style = GetResource<Style>("tableviewLayoutTitle"),
                BackgroundColor = GetResource<Color>("tableviewPrimaryBackgroundColor")
            };
            var legalTitleLabel = new Label
            {
                Text = " ",
                Style = GetResource<Style>("tableviewLabelTitle")
            };
            legalTitleLayout.Children.Add(legalTitleLabel);
            contentLayout.Children.Add(legalTitleLayout);

            var legalLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = GetResource<Color>("tableviewWhiteBackgroundColor")
            };
            var legalRepeater = new RepeaterView();
            legalRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "LegalOptions");
            var legalTemplate = new LegalOptionTemplate { root = this };
            var legalItemTemplate = new DataTemplate(legalTemplate.LoadDataTemplate);
            legalTemplate.parentValues = new object[] { legalItemTemplate, legalRepeater, legalLayout, contentLayout, pageScroll, this };
            legalRepeater.SetValue(RepeaterView.ItemTemplateProperty, legalItemTemplate);
            legalLayout.Children.Add(legalRepeater);
            contentLayout.Children.Add(legalLayout);

            // Logout
            var logoutTitleLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Style = GetResource<Style>("tableviewLayoutTitle"),
                BackgroundColor = GetResource<Color>("tableviewPrimaryBackgroundColor")
            };
            var logoutTitleLabel = new Label
            {
                Text = " ",
                Style = GetResource<Style>("tableviewLabelTitle")
            };
            logoutTitleLayout.Children.Add(logoutTitleLabel);
            contentLayout.Children.Add(logoutTitleLayout);

            var logoutLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = GetResource<Color>("tableviewWhiteBackgroundColor")
            };
            var logoutRepeater = new RepeaterView();
            logoutRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "LogoutOptions");
            var logoutTemplate = new LogoutOptionTemplate { root = this };
            var logoutItemTemplate = new DataTemplate(logoutTemplate.LoadDataTemplate);
            logoutTemplate.parentValues = new object[] { logoutItemTemplate, logoutRepeater, logoutLayout, contentLayout, pageScroll, this };
            logoutRepeater.SetValue(RepeaterView.ItemTemplateProperty, logoutItemTemplate);
            logoutLayout.Children.Add(logoutRepeater);
            contentLayout.Children.Add(logoutLayout);

            pageScroll.Content = contentLayout;
            Content = pageScroll;
        }

        private static T GetResource<T>(string key)
        {
            // Looks the key up in the app-wide resources; a value of another type makes the cast
            // throw.
            return (T)Application.Current.Resources[key];
        }
    }
}
