/*
 * Builds the page in code: a card bound to view-model amounts, a toggled support bubble, and a
 * confirmation overlay stacked over the scroll view.
 */
using FFImageLoading.Svg.Forms;
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Resources;
using AppText = QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.ViewModels.CapTracker;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.CapTracker
{
    public partial class AtCapPutOnHoldPage : BasePage<AtCapPutOnHoldViewModel>
    {
        private void InitializeComponent()
        {
            var htmlLinkLabelConverter = new HtmlLinkLabelConverter();
            Resources = new ResourceDictionary
            {
                { "HtmlLinkLabelConverter", htmlLinkLabelConverter },
                { "NotConverter", new NotConverter() }
            };
            this.SetBinding(TitleProperty, "Title");
            Padding = new Thickness(0);

            var cardGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(30) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(30) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(100) },
                    new RowDefinition { Height = new GridLength(16) },
                    new RowDefinition { Height = new GridLength(80) },
                    new RowDefinition { Height = new GridLength(16) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            // Row 0: new deduction amount
            var verticalDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 0.5
            };
            Grid.SetRow(verticalDivider, 0);
            Grid.SetColumnSpan(verticalDivider, 4);
            verticalDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextMediumColor");
            cardGrid.Children.Add(verticalDivider);

            var pauseIcon = new SvgCachedImage
            {
                WidthRequest = 29,
                HeightRequest = 29,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Source = SvgResource("resource://QUALERIO.Mobile.EmbeddedResources.pause.svg")
            };
            Grid.SetColumn(pauseIcon, 0);
            Grid.SetRow(pauseIcon, 0);
            cardGrid.Children.Add(pauseIcon);

            var newHeadingSpan = new Span { Text = "NEW\n", FontAttributes = FontAttributes.Bold };
            newHeadingSpan.SetDynamicResource(Span.FontSizeProperty, "CustomPageHeading3FontSize");
            var newDeductionSpan = new Span { Text = "deduction amount" };
            newDeductionSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var newDeductionLabel = new Label
            {
                Margin = new Thickness(0, 0, 8, 0),
                FormattedText = new FormattedString { Spans = { newHeadingSpan, newDeductionSpan } }
            };
            newDeductionLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            Grid.SetColumn(newDeductionLabel, 1);
            Grid.SetRow(newDeductionLabel, 0);
            cardGrid.Children.Add(newDeductionLabel);

            var newAmountSpan = new Span { FontAttributes = FontAttributes.Bold };
            newAmountSpan.SetBinding(Span.TextProperty, "NewDeductionAmount");
            newAmountSpan.SetDynamicResource(Span.FontSizeProperty, "CustomPageHeading2FontSize");
            var newAmountBreakSpan = new Span { Text = "\n" };
            var payCycleSpan = new Span { Text = AppText.CapTracker.AmountOnNextApplicablePayCycleText };
            payCycleSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var newAmountLabel = new Label
            {
                Margin = new Thickness(8, 0),
                FormattedText = new FormattedString { Spans = { newAmountSpan, newAmountBreakSpan, payCycleSpan } }
            };
            newAmountLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            Grid.SetColumn(newAmountLabel, 2);
            Grid.SetColumnSpan(newAmountLabel, 2);
            Grid.SetRow(newAmountLabel, 0);
            cardGrid.Children.Add(newAmountLabel);

            var supportIcon = new SvgCachedImage
            {
                WidthRequest = 29,
                HeightRequest = 29,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Source = SvgResource("resource://QUALERIO.Mobile.EmbeddedResources.support.svg")
            };
            Grid.SetColumn(supportIcon, 3);
            Grid.SetRow(supportIcon, 0);
            var supportTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            supportTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowSupportMessageCommand");
            supportIcon.GestureRecognizers.Add(supportTap);
            cardGrid.Children.Add(supportIcon);

            // Row 1: divider
            var topDivider = new BoxView
            {
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 0.5,
                Margin = new Thickness(-8, 0)
            };
            Grid.SetRow(topDivider, 1);
            Grid.SetColumnSpan(topDivider, 4);
            topDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextMediumColor");
            cardGrid.Children.Add(topDivider);

            // Row 2: deduction amount when resumed
            var resumedGrid = new Grid
            {
                BackgroundColor = Color.FromRgb(247, 247, 247),
                Padding = new Thickness(8),
                Margin = new Thickness(-8, -21.5),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(30) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(20) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(30) }
                }
            };
            Grid.SetRow(resumedGrid, 2);
            Grid.SetColumnSpan(resumedGrid, 4);

            var resumedDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 0.5,
                Margin = new Thickness(5)
            };
            Grid.SetColumn(resumedDivider, 2);
            resumedDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextMediumColor");
            resumedGrid.Children.Add(resumedDivider);

            var resumeIcon = new SvgCachedImage
            {
                WidthRequest = 29,
                HeightRequest = 29,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Source = SvgResource("resource://QUALERIO.Mobile.EmbeddedResources.resume.svg")
            };
            Grid.SetColumn(resumeIcon, 0);
            resumedGrid.Children.Add(resumeIcon);

            var resumedTextSpan = new Span { Text = "Deduction amount when " };
            resumedTextSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var resumedWordSpan = new Span { Text = "resumed", FontAttributes = FontAttributes.Bold };
            resumedWordSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var resumedLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 0, 8, 0),
                FormattedText = new FormattedString { Spans = { resumedTextSpan, resumedWordSpan } }
            };
            resumedLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            Grid.SetColumn(resumedLabel, 1);
            resumedGrid.Children.Add(resumedLabel);

            var resumedAmountSpan = new Span { FontAttributes = FontAttributes.Bold };
            resumedAmountSpan.SetBinding(Span.TextProperty, "DeductionAmountWhenResumed");
            resumedAmountSpan.SetDynamicResource(Span.FontSizeProperty, "CustomPageHeading1FontSize");
            var resumedOnSpan = new Span { Text = "\non \n" };
            resumedOnSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var resumedDateSpan = new Span();
            resumedDateSpan.SetBinding(Span.TextProperty, "FutureFundsClearedDate");
            resumedDateSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var resumedAmountLabel = new Label
            {
                FormattedText = new FormattedString { Spans = { resumedAmountSpan, resumedOnSpan, resumedDateSpan } }
            };
            resumedAmountLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            Grid.SetColumnSpan(resumedAmountLabel, 2);
            Grid.SetColumn(resumedAmountLabel, 3);
            resumedGrid.Children.Add(resumedAmountLabel);

            cardGrid.Children.Add(resumedGrid);

            // Row 3: divider
            var bottomDivider = new BoxView
            {
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 0.5,
                Margin = new Thickness(-8, 0)
            };
            Grid.SetRow(bottomDivider, 3);
            Grid.SetColumnSpan(bottomDivider, 4);
            bottomDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "TextMediumColor");
            cardGrid.Children.Add(bottomDivider);

            // Row 4: cap limit reset date
            var resetHeadingSpan = new Span { Text = AppText.CapTracker.CapLimitResetDateText };
            resetHeadingSpan.SetDynamicResource(Span.FontSizeProperty, "CustomPageHeading3FontSize");
            var resetBreakSpan = new Span { Text = " \n" };
            var resetDateSpan = new Span { FontAttributes = FontAttributes.Bold };
            resetDateSpan.SetBinding(Span.TextProperty, "NextFBTYearStartDate");
            resetDateSpan.SetDynamicResource(Span.StyleProperty, "BodyStyle");
            var resetLabel = new Label
            {
                Margin = new Thickness(16, 8, 0, 8),
                FormattedText = new FormattedString { Spans = { resetHeadingSpan, resetBreakSpan, resetDateSpan } }
            };
            resetLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            Grid.SetColumnSpan(resetLabel, 4);
            Grid.SetRow(resetLabel, 4);
            cardGrid.Children.Add(resetLabel);

            // Row 5: disclaimer
            var infoIcon = new SvgCachedImage
            {
                WidthRequest = 29,
                HeightRequest = 29,
                TranslationX = 16,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Source = SvgResource("resource://QUALERIO.Mobile.EmbeddedResources.info.svg")
            };
            Grid.SetColumn(infoIcon, 0);
            Grid.SetRow(infoIcon, 5);
            cardGrid.Children.Add(infoIcon);

            var disclaimerLabel = new Label
            {
                Margin = new Thickness(16, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Text = AppText.CapTracker.SubmitPutDeductionsOnHoldDisclaimerText
            };
            Grid.SetRow(disclaimerLabel, 5);
            Grid.SetColumn(disclaimerLabel, 1);
            Grid.SetColumnSpan(disclaimerLabel, 3);
            disclaimerLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            cardGrid.Children.Add(disclaimerLabel);

            // Row 6: submit
            var submitButton = new Button
            {
                Margin = new Thickness(0, 24, 0, 4),
                Text = AppText.CommonText.SubmitText,
                HeightRequest = 44,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(submitButton, 6);
            Grid.SetColumnSpan(submitButton, 4);
            submitButton.SetBinding(Button.CommandProperty, "SubmitPutDeductionsOnHoldCommand");
            cardGrid.Children.Add(submitButton);

            // Support message bubble
            var supportChevron = new SvgCachedImage
            {
                WidthRequest = 20,
                HeightRequest = 10,
                Opacity = 1,
                TranslationX = 5,
                TranslationY = -10,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Source = SvgResource("resource://QUALERIO.Mobile.EmbeddedResources.greyupchevron.svg")
            };
            supportChevron.SetBinding(VisualElement.IsVisibleProperty, "ShowSupportMessage");

            var supportMessageLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = AppText.CapTracker.PutDeductionsOnHoldSupportText
            };
            supportMessageLabel.SetDynamicResource(Label.TextColorProperty, "White");

            var supportGrid = new Grid
            {
                Children = { supportChevron, supportMessageLabel }
            };

            var supportFrame = new Frame
            {
                Opacity = 1,
                TranslationX = 5,
                TranslationY = 45,
                HasShadow = false,
                BackgroundColor = Color.FromRgb(51, 51, 51),
                WidthRequest = 300,
                CornerRadius = 8,
                Padding = new Thickness(16, 0),
                Content = supportGrid
            };
            Grid.SetColumn(supportFrame, 1);
            Grid.SetColumnSpan(supportFrame, 3);
            supportFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowSupportMessage");
            cardGrid.Children.Add(supportFrame);

            var cardFrame = new Frame
            {
                BorderColor = Color.Transparent,
                HasShadow = true,
                CornerRadius = Constants.CardsCornerRadius,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(8),
                Margin = new Thickness(0),
                Content = cardGrid
            };

            var cardShadow = new ShadowContainer
            {
                Margin = new Thickness(0, 0, 0, 16),
                Padding = new Thickness(0),
                Content = cardFrame
            };

            // Info blurb
            var blurbLabel = new Label();
            blurbLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyTextLabel");
            blurbLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyTextFontSize");
            blurbLabel.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            blurbLabel.SetBinding(Label.FormattedTextProperty, new Binding("PutOnHoldInfoBlurbText", converter: htmlLinkLabelConverter));

            var blurbGrid = new Grid
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                Children = { blurbLabel }
            };

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children = { cardShadow, blurbGrid }
                }
            };

            // Request submitted confirmation
            var dimmingBox = new BoxView
            {
                Opacity = 0.8,
                Margin = new Thickness(-16)
            };
            dimmingBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "GrayscaleMidLightColor");
            dimmingBox.SetBinding(VisualElement.IsVisibleProperty, "ShowRequestSubmittedConfirmation");

            var thankYouLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "Thank you for submitting your request"
            };
            thankYouLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyStyle");

            var emailNoticeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "You will receive an email when this has been actioned on your account."
            };

            var okButton = new Button
            {
                Margin = new Thickness(0, 24, 0, 4),
                Text = AppText.CommonText.OKText,
                HeightRequest = 44,
                VerticalOptions = LayoutOptions.End
            };
            okButton.SetBinding(Button.CommandProperty, "ConfirmSubmitPutDeductionsOnHoldMessage");
            Grid.SetRow(okButton, 6);
            Grid.SetColumnSpan(okButton, 4);

            var confirmationFrame = new Frame
            {
                Margin = new Thickness(32, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                MinimumHeightRequest = 400,
                MinimumWidthRequest = 400,
                HasShadow = false,
                CornerRadius = 8,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(0),
                    Spacing = 16,
                    Children = { thankYouLabel, emailNoticeLabel, okButton }
                }
            };
            confirmationFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowRequestSubmittedConfirmation");
            confirmationFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");

            Content = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { scrollView, dimmingBox, confirmationFrame, new ProcessingOverlay() }
            };
        }

        /// <summary>
        /// Converts a resource URI string to an image source through the FFImageLoading converter.
        /// </summary>
        private static ImageSource SvgResource(string uri)
        {
            return (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString(uri);
        }
    }
}
