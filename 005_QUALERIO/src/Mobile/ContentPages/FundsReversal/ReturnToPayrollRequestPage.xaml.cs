/*
 * Builds the return-to-payroll request page in code: a balance tile, then a form bound to the view
 * model's amount, payroll number and send-to values, with error text, disclaimer and submit
 * command, inside a scroll view under a processing overlay. Each input fires its field's
 * TriggerValidationCommand when it changes.
 */
using QUALERIO.Mobile.Behaviors;
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Effects;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.ViewModels.FundsReversal;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Picker = Xamarin.Forms.Picker;
using Entry = Xamarin.Forms.Entry;
using Label = Xamarin.Forms.Label;
using Button = Xamarin.Forms.Button;
using ScrollView = Xamarin.Forms.ScrollView;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace QUALERIO.Mobile.ContentPages.FundsReversal
{
    public partial class ReturnToPayrollRequestPage : BasePage<ReturnToPayrollRequestViewModel>
    {
        /// <summary>
        /// The converter instances are shared between the page resources and the bindings below.
        /// </summary>
        private void InitializeComponent()
        {
            var notConverter = new NotConverter();
            var firstValidationErrorConverter = new FirstValidationErrorConverter();
            var currencyConverter = new CurrencyConverter();

            Resources = new ResourceDictionary
            {
                { "UppercaseConverter", new UppercaseConverter() },
                { "NotConverter", notConverter },
                { "FirstValidationErrorConverter", firstValidationErrorConverter },
                { "CurrencyConverter", currencyConverter }
            };

            ReturnToPayrollRequestPageRef = this;
            SetDynamicResource(BackgroundColorProperty, "tableviewPrimaryBackgroundColor");

            // Navigation bar title view
            var cancelButton = new Button
            {
                Text = AppText.FundsReversal.CancelButtonText,
                BorderColor = Color.Transparent,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(8, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            cancelButton.SetBinding(Button.CommandProperty, "CancelCommand");
            cancelButton.SetDynamicResource(Button.StyleProperty, "NavigationBarButton");
            cancelButton.SetDynamicResource(Button.TextColorProperty, "PrimaryBrandColor");

            var titleLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 17
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleLabel.SetDynamicResource(Label.TextColorProperty, "TextBlackColor");
            titleLabel.SetDynamicResource(Label.FontFamilyProperty, "CustomPageBodyText3FontFamily");

            var titleGrid = new Grid
            {
                Children = { cancelButton, titleLabel }
            };
            CompressedLayout.SetIsHeadless(titleGrid, true);
            NavigationPage.SetTitleView(this, titleGrid);

            // Available balance tile
            var balanceImage = new Image
            {
                HeightRequest = 75,
                WidthRequest = 75,
                Aspect = Aspect.AspectFill,
                Source = "availablebalancetile.png",
                HorizontalOptions = LayoutOptions.Center
            };

            var balanceHeaderLabel = new Label
            {
                Text = AppText.AvailableBalanceTile.TileHeader,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };

            var balanceLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            balanceLabel.SetBinding(Label.TextProperty, "AvailableBalanceText");
            balanceLabel.SetDynamicResource(Label.StyleProperty, "CustomPageHeading1Label");
            balanceLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");

            var balanceStack = new StackLayout
            {
                Spacing = 0,
                Padding = new Thickness(16, 24),
                Children = { balanceImage, balanceHeaderLabel, balanceLabel }
            };
            balanceStack.SetDynamicResource(StackLayout.BackgroundColorProperty, "Inverse1Color");

            // Section header
            var headerSeparator = new BoxView
            {
                VerticalOptions = LayoutOptions.Start
            };
            headerSeparator.SetDynamicResource(BoxView.StyleProperty, "RentalPaymentsCellSeparator");

            var headerLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Text = AppText.FundsReversal.ReturnFunds
            };
            headerLabel.SetDynamicResource(Label.HeightRequestProperty, "DefaultListCellHeight");
            headerLabel.SetDynamicResource(Label.StyleProperty, "NativeListGroupHeaderLabel");

            var headerGrid = new Grid
            {
                Margin = new Thickness(0),
                Children = { headerSeparator, headerLabel }
            };
            headerGrid.SetDynamicResource(Grid.HeightRequestProperty, "DefaultListCellHeight");

            // Data entry grid
            var formGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0),
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(160) },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(44) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            formGrid.SetDynamicResource(Grid.StyleProperty, "RentalPaymentsDataEntryGrid");

            // Amount row
            var amountSeparator = new BoxView();
            Grid.SetRow(amountSeparator, 0);
            Grid.SetColumnSpan(amountSeparator, 2);
            amountSeparator.SetDynamicResource(BoxView.StyleProperty, "RentalPaymentsCellSeparator");
            formGrid.Children.Add(amountSeparator);

            var amountLabel = new Label
            {
                Text = AppText.FundsReversal.Amount,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(amountLabel, 0);
            Grid.SetColumn(amountLabel, 0);
            amountLabel.SetDynamicResource(Label.StyleProperty, "RentalPaymentsBrandLabel");
            formGrid.Children.Add(amountLabel);

            AmountEntry = new Entry
            {
                VerticalOptions = LayoutOptions.Center,
                Placeholder = "$0.00",
                Keyboard = Keyboard.Numeric
            };
            Grid.SetRow(AmountEntry, 0);
            Grid.SetColumn(AmountEntry, 1);
            AmountEntry.SetBinding(Entry.TextProperty, new Binding("Amount.Value", converter: currencyConverter));
            AmountEntry.Effects.Add(new EntryNoBorderEffect());
            var amountBehavior = new EventToCommandBehavior();
            amountBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
            amountBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "Amount.TriggerValidationCommand");
            AmountEntry.Behaviors.Add(amountBehavior);
            formGrid.Children.Add(AmountEntry);

            // Payroll number row
            var payrollSeparator = new BoxView();
            Grid.SetRow(payrollSeparator, 1);
            Grid.SetColumnSpan(payrollSeparator, 2);
            payrollSeparator.SetBinding(BoxView.IsVisibleProperty, "ShowPayrollNumbers");
            payrollSeparator.SetDynamicResource(BoxView.StyleProperty, "RentalPaymentsCellSeparator");
            formGrid.Children.Add(payrollSeparator);

            var payrollLabel = new Label
            {
                Text = AppText.FundsReversal.PayrollNumber
            };
            Grid.SetRow(payrollLabel, 1);
            Grid.SetColumn(payrollLabel, 0);
            payrollLabel.SetBinding(Label.IsVisibleProperty, "ShowPayrollNumbers");
            payrollLabel.SetDynamicResource(Label.StyleProperty, "RentalPaymentsBrandLabel");
            formGrid.Children.Add(payrollLabel);

            PayrollNumberPicker = new Picker
            {
                Title = "Not set"
            };
            Grid.SetRow(PayrollNumberPicker, 1);
            Grid.SetColumn(PayrollNumberPicker, 1);
            PayrollNumberPicker.Focused += PayrollNumberPicker_Focused;
            PayrollNumberPicker.SetBinding(Picker.IsVisibleProperty, "ShowPayrollNumbers");
            PayrollNumberPicker.SetDynamicResource(Picker.StyleProperty, "RentalPaymentsPickerField");
            PayrollNumberPicker.SetBinding(Picker.ItemsSourceProperty, "PayrollNumbers");
            PayrollNumberPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPayrollNumber.Value");
            PayrollNumberPicker.Effects.Add(new EntryNoBorderEffect());
            var payrollBehavior = new EventToCommandBehavior();
            payrollBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "SelectedIndexChanged");
            payrollBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SelectedPayrollNumber.TriggerValidationCommand");
            PayrollNumberPicker.Behaviors.Add(payrollBehavior);
            formGrid.Children.Add(PayrollNumberPicker);

            // Send to row
            var sendToSeparator = new BoxView();
            Grid.SetRow(sendToSeparator, 2);
            Grid.SetColumnSpan(sendToSeparator, 2);
            sendToSeparator.SetDynamicResource(BoxView.StyleProperty, "RentalPaymentsCellSeparator");
            formGrid.Children.Add(sendToSeparator);

            var sendToLabel = new Label
            {
                Text = AppText.FundsReversal.SendTo,
                HeightRequest = 44,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(sendToLabel, 2);
            Grid.SetColumn(sendToLabel, 0);
            sendToLabel.SetDynamicResource(Label.StyleProperty, "RentalPaymentsBrandLabel");
            formGrid.Children.Add(sendToLabel);

            SendToPicker = new Picker
            {
                Title = "Not set"
            };
            Grid.SetRow(SendToPicker, 2);
            Grid.SetColumn(SendToPicker, 1);
            SendToPicker.Focused += SendToPicker_Focused;
            SendToPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
            SendToPicker.SetDynamicResource(Picker.StyleProperty, "RentalPaymentsPickerField");
            SendToPicker.SetBinding(Picker.ItemsSourceProperty, "SendToItems");
            SendToPicker.SetBinding(Picker.SelectedItemProperty, "SelectedSendTo.Value");
            SendToPicker.Effects.Add(new EntryNoBorderEffect());
            var sendToBehavior = new EventToCommandBehavior();
            sendToBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "SelectedIndexChanged");
            sendToBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SelectedSendTo.TriggerValidationCommand");
            SendToPicker.Behaviors.Add(sendToBehavior);
            formGrid.Children.Add(SendToPicker);

            // Journey background and closing separator
            var journeyBackground = new BoxView
            {
                Margin = new Thickness(-16, 0, -16, -2)
            };
            Grid.SetColumn(journeyBackground, 0);
            Grid.SetColumnSpan(journeyBackground, 2);
            Grid.SetRow(journeyBackground, 3);
            Grid.SetRowSpan(journeyBackground, 4);
            journeyBackground.SetDynamicResource(BoxView.BackgroundColorProperty, "RentalPaymentsJourneyBackgroundColor");
            formGrid.Children.Add(journeyBackground);

            var bottomSeparator = new BoxView
            {
                Margin = new Thickness(-16, 0, -16, -2),
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(bottomSeparator, 2);
            Grid.SetColumnSpan(bottomSeparator, 2);
            bottomSeparator.SetDynamicResource(BoxView.StyleProperty, "RentalPaymentsCellSeparator");
            formGrid.Children.Add(bottomSeparator);

            // Validation errors
            var errorLabel = new Label
            {
                LineBreakMode = LineBreakMode.WordWrap
            };
            Grid.SetRow(errorLabel, 3);
            Grid.SetColumnSpan(errorLabel, 2);
            errorLabel.SetDynamicResource(Label.StyleProperty, "tableviewLabelErrorSummaryAuto");
            errorLabel.SetBinding(Label.IsVisibleProperty, new Binding("Amount.IsValid", converter: notConverter));
            errorLabel.SetBinding(Label.TextProperty, new Binding("Amount.Errors", converter: firstValidationErrorConverter));
            formGrid.Children.Add(errorLabel);

            // Disclaimer
            var disclaimerTitleLabel = new Label
            {
                Text = AppText.FundsReversal.DisclaimerTitleText,
                Margin = new Thickness(0, 15, 0, 0)
            };
            Grid.SetRow(disclaimerTitleLabel, 4);
            Grid.SetColumnSpan(disclaimerTitleLabel, 2);
            disclaimerTitleLabel.SetDynamicResource(Label.StyleProperty, "BodyText4Label");
            formGrid.Children.Add(disclaimerTitleLabel);

            var disclaimerLabel = new Label
            {
                Margin = new Thickness(0, 5, 0, 0)
            };
            Grid.SetRow(disclaimerLabel, 5);
            Grid.SetColumnSpan(disclaimerLabel, 2);
            disclaimerLabel.SetBinding(Label.TextProperty, "DisclaimerText");
            disclaimerLabel.SetDynamicResource(Label.StyleProperty, "BodyText3Label");
            formGrid.Children.Add(disclaimerLabel);

            // Submit
            var submitButton = new Button
            {
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 15),
                Text = AppText.FundsReversal.SubmitButtonText
            };
            Grid.SetRow(submitButton, 6);
            Grid.SetColumnSpan(submitButton, 2);
            submitButton.SetBinding(Button.CommandProperty, "SubmitCommand");
            formGrid.Children.Add(submitButton);

            var formStack = new StackLayout
            {
                Margin = new Thickness(0),
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                Children = { formGrid }
            };

            var contentStack = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                Children = { balanceStack, headerGrid, formStack }
            };
            CompressedLayout.SetIsHeadless(contentStack, true);

            var scrollView = new ScrollView
            {
                Content = contentStack
            };

            var rootGrid = new Grid
            {
                Children = { scrollView, new ProcessingOverlay() }
            };
            CompressedLayout.SetIsHeadless(rootGrid, true);

            Content = rootGrid;
        }

        /// <summary>
        /// On focus, switches the iOS picker to commit its selection only when it closes, unless it
        /// already does.
        /// </summary>
        public void SendToPicker_Focused(object sender, FocusEventArgs e)
        {
            if (SendToPicker.On<iOS>().UpdateMode() == UpdateMode.WhenFinished)
            {
                return;
            }

            SendToPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        }

        /// <summary>
        /// The payroll picker is created without WhenFinished, so its first focus switches the
        /// mode.
        /// </summary>
        public void PayrollNumberPicker_Focused(object sender, FocusEventArgs e)
        {
            if (PayrollNumberPicker.On<iOS>().UpdateMode() == UpdateMode.WhenFinished)
            {
                return;
            }

            PayrollNumberPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        }
    }
}
