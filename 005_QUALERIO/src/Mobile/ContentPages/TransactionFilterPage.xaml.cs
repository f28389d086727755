/*
 * Builds the transaction filter screen in code, binding a type repeater, benefit picker, date
 * range and Apply/Clear actions to the view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Models;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.ViewModels;
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.Effects;
using Plugin.Media;
using Plugin.Media.Abstractions;
using DLToolkit.Forms.Controls;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class TransactionFilterPage : BasePage<TransactionFilterViewModel>
    {
        /// <summary>
        /// Each date picker's limit binds to the other's date, so From never exceeds To.
        /// </summary>
        private void InitializeComponent()
        {
            var appResources = Application.Current.Resources;

            // Page resources
            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("primaryBackgroundColor", Color.FromHex("#EAEFF1"));
            resources.Add("whiteBackgroundColor", Color.White);
            resources.Add("ErrorColor", Color.FromHex("#E40039"));

            var layoutTitle = new Style(typeof(StackLayout));
            layoutTitle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(15, 5) });
            resources.Add("layoutTitle", layoutTitle);

            var layoutSpacingPrimary = new Style(typeof(StackLayout));
            layoutSpacingPrimary.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(15, 24) });
            resources.Add("layoutSpacingPrimary", layoutSpacingPrimary);

            var labelTitle = new Style(typeof(Label));
            labelTitle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#6D6D72") });
            labelTitle.Setters.Add(new Setter { Property = Label.FontProperty, Value = Font.SystemFontOfSize(14) });
            labelTitle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            labelTitle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            resources.Add("labelTitle", labelTitle);

            var separator = new Style(typeof(BoxView));
            separator.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d });
            separator.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            separator.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = appResources["SeparatorColor"] });
            resources.Add("separator", separator);

            var layoutListItem = new Style(typeof(StackLayout));
            layoutListItem.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(0, 12, 15, 12) });
            layoutListItem.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal });
            resources.Add("layoutListItem", layoutListItem);

            var labelStandard = new Style(typeof(Label));
            labelStandard.Setters.Add(new Setter { Property = Label.FontProperty, Value = Font.SystemFontOfSize(17) });
            labelStandard.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#030303") });
            labelStandard.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            labelStandard.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            resources.Add("labelStandard", labelStandard);

            var imgListItem = new Style(typeof(Image));
            imgListItem.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 16d });
            imgListItem.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            imgListItem.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            resources.Add("imgListItem", imgListItem);

            var stackLayoutStyle = new Style(typeof(StackLayout));
            stackLayoutStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 0d });
            resources.Add(stackLayoutStyle);

            resources.Add("NotConverter", new NotConverter());

            // Names
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("TransactionListPageRef", this);
            if (StyleId == null)
            {
                StyleId = "TransactionListPageRef";
            }

            var benefitPicker = new Picker();
            nameScope.RegisterName("pkrBenefit", benefitPicker);
            if (benefitPicker.StyleId == null)
            {
                benefitPicker.StyleId = "pkrBenefit";
            }
            TransactionListPageRef = this;
            pkrBenefit = benefitPicker;

            // Page
            SetBinding(Page.TitleProperty, new Binding("Title"));
            SetDynamicResource(VisualElement.BackgroundColorProperty, "NativeListGroupHeaderBackgroundColor");
            NavigationPage.SetHasNavigationBar(this, true);
            Padding = new Thickness(0);

            var closeItem = new ToolbarItem { IconImageSource = "close.png" };
            closeItem.SetBinding(MenuItem.CommandProperty, new Binding("CloseTransactionFilterPage"));
            ToolbarItems.Add(closeItem);

            var scrollView = new ScrollView();
            var mainLayout = new StackLayout { Orientation = StackOrientation.Vertical };

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            mainLayout.Children.Add(nameLabel);
            mainLayout.Children.Add(new BoxView { Style = separator });

            // Transaction type
            var transactionTypeHeader = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Style = layoutTitle,
                BackgroundColor = (Color)resources["primaryBackgroundColor"]
            };
            transactionTypeHeader.Children.Add(new Label { Text = "TRANSACTION TYPE", Style = labelTitle });
            mainLayout.Children.Add(transactionTypeHeader);
            mainLayout.Children.Add(new BoxView { Style = separator });

            var filterLayout = new StackLayout { BackgroundColor = (Color)resources["primaryBackgroundColor"] };

            var transactionTypeLayout = new StackLayout { BackgroundColor = (Color)resources["whiteBackgroundColor"] };
            var transactionTypeRepeater = new RepeaterView();
            transactionTypeRepeater.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("TransactionTypeViewModels"));
            var transactionTypeLoader = new TransactionTypeTemplateLoader();
            var transactionTypeTemplate = new DataTemplate(transactionTypeLoader.LoadDataTemplate);
            transactionTypeLoader.parentValues = new object[]
            {
                transactionTypeTemplate, transactionTypeRepeater, transactionTypeLayout, filterLayout, mainLayout, scrollView, this
            };
            transactionTypeLoader.root = this;
            transactionTypeRepeater.SetValue(RepeaterView.ItemTemplateProperty, transactionTypeTemplate);
            transactionTypeLayout.Children.Add(transactionTypeRepeater);
            filterLayout.Children.Add(transactionTypeLayout);
            filterLayout.Children.Add(new BoxView { Style = separator });

            // Benefit type
            var benefitTypeHeader = new StackLayout { Orientation = StackOrientation.Vertical, Style = layoutTitle };
            benefitTypeHeader.Children.Add(new Label { Text = "BENEFIT TYPE", Style = labelTitle });
            filterLayout.Children.Add(benefitTypeHeader);
            filterLayout.Children.Add(new BoxView { Style = separator });

            var benefitLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = (Color)resources["whiteBackgroundColor"],
                Padding = new Thickness(15, 12)
            };
            benefitPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("TransactionBenefitViewModels"));
            benefitPicker.SetBinding(Picker.TitleProperty, new Binding("SelectedBenefit.BenefitName"));
            benefitPicker.TextColor = Color.FromHex("#030303");
            benefitPicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedBenefitOnChange"));
            benefitPicker.ItemDisplayBinding = new Binding("BenefitName");
            benefitPicker.HorizontalOptions = LayoutOptions.FillAndExpand;
            benefitPicker.VerticalOptions = LayoutOptions.FillAndExpand;
            benefitPicker.Effects.Add(new EntryNoBorderEffect());
            benefitLayout.Children.Add(benefitPicker);

            var chevronImage = new Image
            {
                Margin = new Thickness(0),
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            var chevronIcon = new FontImageSource { Glyph = "\uF054" };
            ((IDynamicResourceHandler)chevronIcon).SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
            chevronIcon.Size = (double)appResources["CustomPageBodyText1FontSize"];
            chevronIcon.Color = (Color)appResources["TextDarkColor"];
            chevronImage.Source = chevronIcon;
            benefitLayout.Children.Add(chevronImage);
            filterLayout.Children.Add(benefitLayout);
            filterLayout.Children.Add(new BoxView { Style = separator });

            // Date range
            var dateRangeHeader = new StackLayout { Orientation = StackOrientation.Vertical, Style = layoutTitle };
            dateRangeHeader.Children.Add(new Label { Text = "DATE RANGE", Style = labelTitle });
            filterLayout.Children.Add(dateRangeHeader);
            filterLayout.Children.Add(new BoxView { Style = separator });

            var dateRangeLayout = new StackLayout { BackgroundColor = (Color)resources["whiteBackgroundColor"] };

            var fromLayout = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness(15, 0, 0, 0) };
            var fromRow = new StackLayout { Style = layoutListItem };
            fromRow.Children.Add(new Label { Style = labelStandard, Text = "From", HorizontalOptions = LayoutOptions.Start });
            var fromDatePicker = new DatePicker();
            fromDatePicker.SetBinding(DatePicker.DateProperty, new Binding("FromDateFilter"));
            fromDatePicker.SetDynamicResource(DatePicker.TextColorProperty, "TextMediumColor");
            fromDatePicker.WidthRequest = 120;
            fromDatePicker.VerticalOptions = LayoutOptions.CenterAndExpand;
            fromDatePicker.HorizontalOptions = LayoutOptions.EndAndExpand;
            fromDatePicker.SetBinding(DatePicker.MaximumDateProperty, new Binding("ToDateFilter"));
            fromDatePicker.Format = "dd-MMM-yyyy";
            fromDatePicker.Effects.Add(new EntryNoBorderEffect());
            fromRow.Children.Add(fromDatePicker);
            fromLayout.Children.Add(fromRow);
            fromLayout.Children.Add(new BoxView { Style = separator });
            dateRangeLayout.Children.Add(fromLayout);

            var toLayout = new StackLayout { Orientation = StackOrientation.Vertical, Padding = new Thickness(15, 0, 0, 0) };
            var toRow = new StackLayout { Style = layoutListItem };
            toRow.Children.Add(new Label { Style = labelStandard, Text = "To", HorizontalOptions = LayoutOptions.Start });
            var toDatePicker = new DatePicker();
            toDatePicker.SetBinding(DatePicker.DateProperty, new Binding("ToDateFilter"));
            toDatePicker.SetDynamicResource(DatePicker.TextColorProperty, "TextMediumColor");
            toDatePicker.WidthRequest = 120;
            toDatePicker.VerticalOptions = LayoutOptions.CenterAndExpand;
            toDatePicker.HorizontalOptions = LayoutOptions.EndAndExpand;
            toDatePicker.SetBinding(DatePicker.MinimumDateProperty, new Binding("FromDateFilter"));
            toDatePicker.Format = "dd-MMM-yyyy";
            toDatePicker.Effects.Add(new EntryNoBorderEffect());
            toRow.Children.Add(toDatePicker);
            toLayout.Children.Add(toRow);
            dateRangeLayout.Children.Add(toLayout);

            filterLayout.Children.Add(dateRangeLayout);
            filterLayout.Children.Add(new BoxView { Style = separator });

            // Actions
            var actionsLayout = new StackLayout { Orientation = StackOrientation.Vertical, Style = layoutSpacingPrimary };

            var applyButton = new Button { Text = "Apply" };
            applyButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryBrandColor");
            applyButton.TextColor = Color.White;
            applyButton.SetBinding(Button.CommandProperty, new Binding("ApplyFilter"));
            actionsLayout.Children.Add(applyButton);

            var clearFiltersLabel = new Label { Text = "Clear filters" };
            clearFiltersLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            clearFiltersLabel.HorizontalOptions = LayoutOptions.Center;
            clearFiltersLabel.FontFamily = "fontawesome5pro_regular";
            clearFiltersLabel.Margin = new Thickness(0, 24, 0, 0);
            var clearFiltersTap = new TapGestureRecognizer();
            clearFiltersTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ClearFilter"));
            clearFiltersLabel.GestureRecognizers.Add(clearFiltersTap);
            actionsLayout.Children.Add(clearFiltersLabel);

            filterLayout.Children.Add(actionsLayout);
            mainLayout.Children.Add(filterLayout);

            scrollView.Content = mainLayout;
            Content = scrollView;
        }
    }
}
