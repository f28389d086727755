/*
 * Builds this section's visual tree in code: a six-row grid for a home loan's address, balance,
 * repayment amount, frequency and provider, then a footer and a continue button. Controls bind by
 * path to the view model. Each input raises its field's TriggerValidationCommand through an
 * event-to-command behavior. The last grid row lists the first error of each invalid field. Helper
 * factories place controls in grid cells and read converters from the section's Resources.
 */
using QUALERIO.Mobile.Behaviors;
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.Effects;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeLoanDetailsSection : BaseHomeMortgageSection<ViewModels.HomeMortgage.SectionModels.HomeLoanDetailsSectionViewModel>
    {
        /// <summary>
        /// Held in a field. Its text is transparent, so selectedProviderLabel in the same cell
        /// shows the chosen provider while the picker takes the taps.
        /// </summary>
        private Picker pickerLoanProvider;

        /// <summary>
        /// Resources must be filled first, because CreateCurrencyEntry and CreateErrorLabel look up
        /// converters by key. The address row's transparent BoxView is added after the label and
        /// chevron, so it sits on top and catches taps across the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "NotConverter", new NotConverter() },
                { "FirstValidationErrorConverter", new FirstValidationErrorConverter() },
                { "HtmlLinkLabelConverter", new HtmlLinkLabelConverter() },
                { "CurrencyConverter", new CurrencyConverter() }
            };
            Padding = new Thickness(0);
            Margin = new Thickness(0);
            SetDynamicResource(TemplatedView.ControlTemplateProperty, "HomeMortgageSectionTemplate");

            var rootLayout = new StackLayout
            {
                Spacing = 0,
                Padding = new Thickness(0)
            };
            CompressedLayout.SetIsHeadless(rootLayout, true);

            var grid = new Grid { RowSpacing = 0 };
            grid.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsDataEntryGrid");
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(160) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(88) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Address row
            grid.Children.Add(CreateSeparator(0));

            var addressLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(addressLabel, 0);
            Grid.SetColumnSpan(addressLabel, 2);
            addressLabel.SetBinding(Label.TextProperty, "Address.Value");
            addressLabel.SetDynamicResource(Label.TextColorProperty, "TextMediumColor");
            grid.Children.Add(addressLabel);

            var chevronImage = new Image
            {
                Source = "chevron.png",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 24, 0)
            };
            Grid.SetRow(chevronImage, 0);
            Grid.SetColumn(chevronImage, 1);
            grid.Children.Add(chevronImage);

            var addressTapArea = new BoxView { BackgroundColor = Color.Transparent };
            Grid.SetRow(addressTapArea, 0);
            Grid.SetColumnSpan(addressTapArea, 2);
            var editAddressTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            editAddressTap.SetBinding(TapGestureRecognizer.CommandProperty, "EditAddressCommand");
            addressTapArea.GestureRecognizers.Add(editAddressTap);
            grid.Children.Add(addressTapArea);

            // Current balance row
            grid.Children.Add(CreateSeparator(1));

            var balanceLabelLayout = CreateFieldLabelLayout(1);
            var balanceLabel = CreateFieldLabel("Current balance of loan");
            balanceLabel.HorizontalTextAlignment = TextAlignment.Start;
            balanceLabelLayout.Children.Add(balanceLabel);
            grid.Children.Add(balanceLabelLayout);

            grid.Children.Add(CreateCurrencyEntry(1, "CurrentBalanceOfLoan"));

            // Repayment amount row
            grid.Children.Add(CreateSeparator(2));

            var repaymentLabelLayout = CreateFieldLabelLayout(2);
            var repaymentLabel = CreateFieldLabel("Loan repayment amount");
            repaymentLabel.HorizontalTextAlignment = TextAlignment.Start;
            repaymentLabelLayout.Children.Add(repaymentLabel);
            repaymentLabelLayout.Children.Add(CreateInfoIcon("RepaymentAmountInfoCommand"));
            grid.Children.Add(repaymentLabelLayout);

            grid.Children.Add(CreateCurrencyEntry(2, "RegularRepaymentAmount"));

            // Frequency row
            grid.Children.Add(CreateSeparator(3));

            var frequencyLabelLayout = CreateFieldLabelLayout(3);
            frequencyLabelLayout.Children.Add(CreateFieldLabel("Frequency"));
            frequencyLabelLayout.Children.Add(CreateInfoIcon("FrequencyInfoCommand"));
            grid.Children.Add(frequencyLabelLayout);

            var frequencyPicker = new Picker
            {
                ItemDisplayBinding = new Binding("ListTitle"),
                Title = "Not set"
            };
            Grid.SetRow(frequencyPicker, 3);
            Grid.SetColumn(frequencyPicker, 1);
            frequencyPicker.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsPickerField");
            frequencyPicker.SetBinding(Picker.ItemsSourceProperty, "PaymentFrequencies");
            frequencyPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPaymentFrequency.Value", BindingMode.TwoWay);
            frequencyPicker.Effects.Add(new EntryNoBorderEffect());
            frequencyPicker.Behaviors.Add(CreateValidationBehavior("SelectedIndexChanged", "SelectedPaymentFrequency"));
            grid.Children.Add(frequencyPicker);

            // Loan provider row
            grid.Children.Add(CreateSeparator(4));

            var providerLabel = new Label
            {
                Text = "Loan Provider",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 8)
            };
            Grid.SetRow(providerLabel, 4);
            Grid.SetColumn(providerLabel, 0);
            providerLabel.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsBrandLabel");
            grid.Children.Add(providerLabel);

            var selectedProviderLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Thickness(0, 8, 20, 8)
            };
            Grid.SetRow(selectedProviderLabel, 4);
            Grid.SetColumn(selectedProviderLabel, 1);
            selectedProviderLabel.SetBinding(Label.TextProperty, "SelectedLoanProvider.Value");
            selectedProviderLabel.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsBrandLabel");
            var notSetTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("SelectedLoanProvider.Value"),
                Value = "Not set"
            };
            notSetTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Transparent });
            selectedProviderLabel.Triggers.Add(notSetTrigger);
            grid.Children.Add(selectedProviderLabel);

            pickerLoanProvider = new Picker
            {
                TextColor = Color.Transparent,
                ItemDisplayBinding = new Binding(".")
            };
            Grid.SetRow(pickerLoanProvider, 4);
            Grid.SetColumn(pickerLoanProvider, 1);
            pickerLoanProvider.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsPickerField");
            pickerLoanProvider.SetBinding(Picker.ItemsSourceProperty, "LoanProviders");
            pickerLoanProvider.SetBinding(Picker.SelectedItemProperty, "SelectedLoanProvider.Value", BindingMode.TwoWay);
            pickerLoanProvider.SetBinding(Picker.TitleProperty, "LoanProviderTitle");
            pickerLoanProvider.Effects.Add(new EntryNoBorderEffect());
            pickerLoanProvider.Behaviors.Add(CreateValidationBehavior("SelectedIndexChanged", "SelectedLoanProvider"));
            grid.Children.Add(pickerLoanProvider);

            // Validation summary row
            var summarySeparator = CreateSeparator(5);
            summarySeparator.VerticalOptions = LayoutOptions.End;
            grid.Children.Add(summarySeparator);

            var errorLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = new Thickness(0, 0, 24, 0)
            };
            Grid.SetRow(errorLayout, 5);
            Grid.SetColumnSpan(errorLayout, 2);
            errorLayout.Children.Add(CreateErrorLabel("Address"));
            errorLayout.Children.Add(CreateErrorLabel("RegularRepaymentAmount"));
            errorLayout.Children.Add(CreateErrorLabel("CurrentBalanceOfLoan"));
            errorLayout.Children.Add(CreateErrorLabel("SelectedLoanProvider"));
            errorLayout.Children.Add(CreateErrorLabel("SelectedPaymentFrequency"));
            grid.Children.Add(errorLayout);

            rootLayout.Children.Add(grid);

            var footerLabel = new Label
            {
                Text = AppText.HomeMortgage.HomeLoanDetailsFooterText,
                Margin = new Thickness(0, 5, 0, 0)
            };
            footerLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText2Label");
            rootLayout.Children.Add(footerLabel);

            var continueButton = new Button
            {
                Text = AppText.HomeMortgage.ContinueButtonText,
                Margin = new Thickness(0, 25),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 150
            };
            continueButton.SetBinding(Button.CommandProperty, "NextStageCommand");
            rootLayout.Children.Add(continueButton);

            Content = rootLayout;
        }

        /// <summary>
        /// Spans both columns, and its look comes from the shared separator style.
        /// </summary>
        private static BoxView CreateSeparator(int row)
        {
            var separator = new BoxView();
            Grid.SetRow(separator, row);
            Grid.SetColumnSpan(separator, 2);
            separator.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsCellSeparator");
            return separator;
        }

        private static StackLayout CreateFieldLabelLayout(int row)
        {
            var layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(layout, row);
            Grid.SetColumn(layout, 0);
            CompressedLayout.SetIsHeadless(layout, true);
            return layout;
        }

        private static Label CreateFieldLabel(string text)
        {
            var label = new Label
            {
                Text = text,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            label.SetDynamicResource(VisualElement.StyleProperty, "RentalPaymentsBrandLabel");
            return label;
        }

        private static Image CreateInfoIcon(string commandPath)
        {
            var icon = new Image
            {
                Source = "infoIcon.png",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 18,
                HeightRequest = 18,
                Margin = new Thickness(8, 2, 0, 0)
            };
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            icon.GestureRecognizers.Add(tap);
            return icon;
        }

        private Entry CreateCurrencyEntry(int row, string fieldPath)
        {
            var entry = new Entry
            {
                VerticalOptions = LayoutOptions.Center,
                Placeholder = "$0.00",
                Keyboard = Keyboard.Numeric
            };
            Grid.SetRow(entry, row);
            Grid.SetColumn(entry, 1);
            // For "CurrentBalanceOfLoan", this binds "CurrentBalanceOfLoan.Value" through the
            // CurrencyConverter registered in InitializeComponent.
            entry.SetBinding(Entry.TextProperty, new Binding(fieldPath + ".Value", converter: (IValueConverter)Resources["CurrencyConverter"]));
            entry.Effects.Add(new EntryNoBorderEffect());
            entry.Behaviors.Add(CreateValidationBehavior("TextChanged", fieldPath));
            return entry;
        }

        private static EventToCommandBehavior CreateValidationBehavior(string eventName, string fieldPath)
        {
            var behavior = new EventToCommandBehavior();
            behavior.SetValue(EventToCommandBehavior.EventNameProperty, eventName);
            // The command is resolved on the field object, e.g.
            // "SelectedLoanProvider.TriggerValidationCommand", and runs on the named event.
            behavior.SetBinding(EventToCommandBehavior.CommandProperty, fieldPath + ".TriggerValidationCommand");
            return behavior;
        }

        private Label CreateErrorLabel(string fieldPath)
        {
            var label = new Label
            {
                Style = (Style)Application.Current.Resources["tableviewLabelErrorSummary"],
                Margin = new Thickness(0),
                LineBreakMode = LineBreakMode.WordWrap
            };
            // Visible only while the field's IsValid is false, and the text shows the first entry
            // of its Errors.
            label.SetBinding(VisualElement.IsVisibleProperty, new Binding(fieldPath + ".IsValid", converter: (IValueConverter)Resources["NotConverter"]));
            label.SetBinding(Label.TextProperty, new Binding(fieldPath + ".Errors", converter: (IValueConverter)Resources["FirstValidationErrorConverter"]));
            return label;
        }
    }
}
