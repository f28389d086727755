/*
 * Builds the sign-in and registration screen in code, stacking a credential form and a bound
 * account-selection list in one grid inside a centered frame.
 */
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Effects;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class RegisterAccountPage : BasePage<RegisterAccountViewModel>
    {
        #region Methods

        /// <summary>
        /// One shared NotConverter inverts every IsLoggingIn binding, so those controls are
        /// disabled while IsLoggingIn is true.
        /// </summary>
        private void InitializeComponent()
        {
            var notConverter = new NotConverter();
            var resources = new ResourceDictionary();
            resources.Add("NotConverter", notConverter);

            RegisterAccountPageRef = this;
            Resources = resources;
            SetBinding(Page.TitleProperty, new Binding("Title"));
            SetValue(BasePage<RegisterAccountViewModel>.UseIosSafeAreaInsetsProperty, false);
            Padding = new Thickness(0);
            NavigationPage.SetHasNavigationBar(this, false);

            // background
            var rootGrid = new Grid();
            CompressedLayout.SetIsHeadless(rootGrid, true);

            rootGrid.Children.Add(new Image
            {
                Source = "authbg.png",
                Aspect = Aspect.AspectFill
            });

            var gradientOverlay = new GradientOverlayView();
            gradientOverlay.SetDynamicResource(GradientOverlayView.StartColorProperty, "AuthenticationScreensGradientStartColor");
            gradientOverlay.SetDynamicResource(GradientOverlayView.EndColorProperty, "AuthenticationScreensGradientEndColor");
            rootGrid.Children.Add(gradientOverlay);

            // page content
            var contentGrid = new Grid
            {
                Padding = new Thickness(10, 0, 10, 20),
                VerticalOptions = LayoutOptions.FillAndExpand,
                AutomationId = "RegisterPage",
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto },
                }
            };

            var logo = new Image
            {
                Source = "applogo.png",
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            Grid.SetRow(logo, 0);
            logo.SetDynamicResource(View.MarginProperty, "RegisterAccountLogoMargin");
            contentGrid.Children.Add(logo);

            // login / register layout
            var registerAccountLayout = new StackLayout
            {
                IsVisible = true,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var titleGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                MinimumHeightRequest = 24,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(25) },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            var backImage = new TintedImage
            {
                Source = "customchevron.png",
                RotationY = 180,
                Scale = .85,
                WidthRequest = 20,
                HeightRequest = 20,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(backImage, 0);
            backImage.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            backImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("MultipleAccountsEnabled"));
            backImage.SetDynamicResource(TintedImage.TintColorProperty, "PrimaryBrandColor");
            var backTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            backTap.Tapped += BackToSelectAccount_Clicked;
            backImage.GestureRecognizers.Add(backTap);
            titleGrid.Children.Add(backImage);

            var titleLabel = new Label
            {
                TranslationX = -15,
                VerticalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0)
            };
            Grid.SetColumn(titleLabel, 1);
            titleLabel.SetBinding(Label.TextProperty, new Binding("TitleMessage"));
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageHeading3Label");
            titleGrid.Children.Add(titleLabel);

            var titleLayout = new StackLayout();
            titleLayout.Children.Add(titleGrid);
            registerAccountLayout.Children.Add(titleLayout);

            var pinResetLabel = new Label
            {
                Text = Login.PinReset,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 250
            };
            pinResetLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsResetPin"));
            pinResetLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText4Label");
            registerAccountLayout.Children.Add(pinResetLabel);

            // nickname
            var nicknameLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 5, 0, 0)
            };
            nicknameLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("MultipleAccountsEnabled"));

            NicknameImage = new TintedImage
            {
                Source = "useridinactive.png",
                Margin = new Thickness(0),
                WidthRequest = 20,
                HeightRequest = 20,
                Aspect = Aspect.AspectFit
            };
            nicknameLayout.Children.Add(NicknameImage);

            AccountNicknameEntry = new Entry
            {
                AutomationId = "NicknameEntryField",
                Placeholder = "Nickname",
                WidthRequest = 210,
                Effects = { new EntryNoBorderEffect() }
            };
            AccountNicknameEntry.SetBinding(Entry.TextProperty, new Binding("AccountNickname"));
            AccountNicknameEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            AccountNicknameEntry.Focused += Nickname_Focused;
            nicknameLayout.Children.Add(AccountNicknameEntry);
            registerAccountLayout.Children.Add(nicknameLayout);

            NicknameUnderline = new BoxView { HeightRequest = 1 };
            NicknameUnderline.SetBinding(VisualElement.IsVisibleProperty, new Binding("MultipleAccountsEnabled"));
            registerAccountLayout.Children.Add(NicknameUnderline);

            registerAccountLayout.Children.Add(new Label
            {
                Text = "   ",
                HorizontalOptions = LayoutOptions.End
            });

            // user id
            var userIdLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            UserIdImage = new TintedImage
            {
                Source = "useridinactive.png",
                Margin = new Thickness(0),
                WidthRequest = 20,
                HeightRequest = 20,
                Aspect = Aspect.AspectFit
            };
            userIdLayout.Children.Add(UserIdImage);

            UserIdEntry = new Entry
            {
                AutomationId = "LoginEntryField",
                Placeholder = "User Id",
                WidthRequest = 210,
                Effects = { new EntryNoBorderEffect() }
            };
            UserIdEntry.SetBinding(Entry.TextProperty, new Binding("UserId"));
            UserIdEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            UserIdEntry.Focused += UserId_Focused;
            userIdLayout.Children.Add(UserIdEntry);
            registerAccountLayout.Children.Add(userIdLayout);

            UserIdUnderline = new BoxView { HeightRequest = 1 };
            registerAccountLayout.Children.Add(UserIdUnderline);

            var forgotIdLabel = new Label
            {
                AutomationId = "ForgotUsername",
                Text = "Forgot ID?",
                HorizontalOptions = LayoutOptions.End
            };
            forgotIdLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText6Label");
            forgotIdLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            var forgotIdTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            forgotIdTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ForgotIdCommand"));
            forgotIdLabel.GestureRecognizers.Add(forgotIdTap);
            registerAccountLayout.Children.Add(forgotIdLabel);

            // password
            var passwordLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            PasswordImage = new TintedImage
            {
                Source = "passinactive.png",
                Margin = new Thickness(0),
                WidthRequest = 20,
                HeightRequest = 20,
                Aspect = Aspect.AspectFit
            };
            passwordLayout.Children.Add(PasswordImage);

            var passwordHeight = new OnPlatform<double>
            {
                Platforms =
                {
                    new On { Platform = new List<string> { "iOS" }, Value = 44d },
                    new On { Platform = new List<string> { "Android" }, Value = 44d }
                }
            };

            PasswordEntry = new Entry
            {
                AutomationId = "PasswordEntryField",
                IsPassword = true,
                IsEnabled = true,
                Placeholder = "Password",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = passwordHeight,
                Effects = { new EntryNoBorderEffect() }
            };
            PasswordEntry.SetBinding(Entry.TextProperty, new Binding("Password"));
            PasswordEntry.Focused += Password_Focused;
            passwordLayout.Children.Add(PasswordEntry);

            ShowHidePasswordImage = new TintedImage
            {
                AutomationId = "ShowHidePasswordImage",
                Source = "hidepass.png",
                Margin = new Thickness(0),
                WidthRequest = 20,
                HeightRequest = 20,
                HorizontalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit
            };
            ShowHidePasswordImage.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            ShowHidePasswordImage.SetDynamicResource(TintedImage.TintColorProperty, "DefaultIconTintColor");
            var showHideTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            showHideTap.Tapped += ShowHidePassword;
            ShowHidePasswordImage.GestureRecognizers.Add(showHideTap);
            passwordLayout.Children.Add(ShowHidePasswordImage);
            registerAccountLayout.Children.Add(passwordLayout);

            PasswordUnderline = new BoxView { HeightRequest = 1 };
            PasswordUnderline.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            registerAccountLayout.Children.Add(PasswordUnderline);

            var forgotPasswordLabel = new Label
            {
                AutomationId = "ForgotPassword",
                Text = "Forgot password?",
                HorizontalOptions = LayoutOptions.End
            };
            forgotPasswordLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText6Label");
            var forgotPasswordTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            forgotPasswordTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ForgotPasswordCommand"));
            forgotPasswordLabel.GestureRecognizers.Add(forgotPasswordTap);
            registerAccountLayout.Children.Add(forgotPasswordLabel);

            // instance selection
            var instanceLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            instanceLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("AllowSelectMSS"));
            var instanceLabel = new Label { TextColor = Color.Red };
            instanceLabel.SetBinding(Label.TextProperty, new Binding("SelectedMSSInstance"));
            instanceLayout.Children.Add(instanceLabel);
            registerAccountLayout.Children.Add(instanceLayout);

            // error message
            var errorGrid = new Grid { VerticalOptions = LayoutOptions.StartAndExpand };
            var errorLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
            errorLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText4Label");
            errorLabel.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
            errorGrid.Children.Add(errorLabel);
            registerAccountLayout.Children.Add(errorGrid);

            // buttons
            var loginButton = new Button
            {
                AutomationId = "LoginButtonField",
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            loginButton.SetBinding(Button.TextProperty, new Binding("LoginText"));
            loginButton.SetBinding(Button.CommandProperty, new Binding("LoginCommand"));
            loginButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanLogin"));
            registerAccountLayout.Children.Add(loginButton);

            var registerButton = new Button
            {
                AutomationId = "RegisterButton",
                Text = Login.RegisterButton,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            registerButton.SetBinding(Button.CommandProperty, new Binding("RegisterCommand"));
            registerButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButton");
            registerButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            registerButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsResetPin", converter: notConverter));
            registerAccountLayout.Children.Add(registerButton);

            var cancelButton = new Button
            {
                AutomationId = "CancelButton",
                Text = "Cancel",
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));
            cancelButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButton");
            cancelButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsResetPin"));
            registerAccountLayout.Children.Add(cancelButton);

            RegisterAccountLayout = registerAccountLayout;

            // account selection layout
            var selectAccountLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                MinimumHeightRequest = 150
            };
            selectAccountLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectAccountEnabled"));

            var selectAccountLabel = new Label
            {
                Text = MultipleUserAccounts.SelectAccountText,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            selectAccountLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageHeading3Label");
            selectAccountLayout.Children.Add(selectAccountLabel);

            var accountsRepeater = new RepeaterView { Margin = new Thickness(0, 10, 0, 0) };
            accountsRepeater.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("RegisteredAccounts"));
            accountsRepeater.SetValue(RepeaterView.ItemTemplateProperty, new DataTemplate(() =>
            {
                var accountGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Star },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(150) },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };

                var iconLabel = new Label
                {
                    Style = (Style)Application.Current.Resources["CustomPageBodyText7Label"],
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center,
                };
                Grid.SetRowSpan(iconLabel, 3);
                Grid.SetColumn(iconLabel, 0);
                accountGrid.Children.Add(iconLabel);

                var nicknameLabel = new MediumTextLabel
                {
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                };
                nicknameLabel.SetBinding(Label.TextProperty, new Binding("Nickname"));
                Grid.SetRow(nicknameLabel, 0);
                Grid.SetColumn(nicknameLabel, 1);
                accountGrid.Children.Add(nicknameLabel);

                var userIdLabel = new MediumTextLabel
                {
                    HorizontalOptions = LayoutOptions.Center,
                };
                userIdLabel.SetBinding(Label.TextProperty, new Binding("UserId"));
                Grid.SetRow(userIdLabel, 1);
                Grid.SetColumn(userIdLabel, 1);
                accountGrid.Children.Add(userIdLabel);

                var accountMessageLabel = new MediumTextLabel
                {
                    Style = (Style)Application.Current.Resources["CustomPageBodyText7Label"],
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                };
                accountMessageLabel.SetBinding(Label.TextProperty, new Binding("AccountMessage"));
                Grid.SetRow(accountMessageLabel, 2);
                Grid.SetColumn(accountMessageLabel, 1);
                accountGrid.Children.Add(accountMessageLabel);

                var accountTap = new TapGestureRecognizer();
                accountTap.Tapped += Account_Tapped;
                accountGrid.GestureRecognizers.Add(accountTap);

                return accountGrid;
            }));
            selectAccountLayout.Children.Add(accountsRepeater);

            var selectAccountDivider = new BoxView
            {
                HeightRequest = 1,
                Margin = new Thickness(0, -3, 0, 10)
            };
            selectAccountDivider.SetDynamicResource(BoxView.ColorProperty, "TextMediumColor");
            selectAccountLayout.Children.Add(selectAccountDivider);

            var addAccountButton = new Button
            {
                AutomationId = "AddAccountButton",
                Text = MultipleUserAccounts.AddAccountText
            };
            addAccountButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButton");
            addAccountButton.Clicked += AddAccount_Clicked;
            addAccountButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("AllowAddAccount"));
            selectAccountLayout.Children.Add(addAccountButton);

            SelectAccountLayout = selectAccountLayout;

            // main frame
            var layoutsGrid = new Grid();
            layoutsGrid.Children.Add(registerAccountLayout);
            layoutsGrid.Children.Add(selectAccountLayout);

            var scrollView = new ScrollView { Content = layoutsGrid };

            var frameGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };
            frameGrid.Children.Add(scrollView);

            var mainFrame = new Frame
            {
                WidthRequest = 240,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                IsClippedToBounds = true,
                HasShadow = false,
                CornerRadius = 10,
                Content = frameGrid
            };
            Grid.SetRow(mainFrame, 2);
            mainFrame.SetDynamicResource(Frame.BorderColorProperty, "GreyscaleLightColor");
            MainFrame = mainFrame;
            contentGrid.Children.Add(mainFrame);

            // legal footer
            var footerLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetRow(footerLayout, 4);

            var legalLabel = new Label
            {
                Text = Login.LegalUseOfAppText,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            legalLabel.SetDynamicResource(VisualElement.StyleProperty, "CustomPageBodyText7Label");
            footerLayout.Children.Add(legalLabel);

            var legalButtonsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 5
            };

            var privacyPolicyButton = new Button
            {
                AutomationId = "PrivacyPolicyButton",
                Text = Login.PrivacyPolicy,
                WidthRequest = 140
            };
            privacyPolicyButton.SetBinding(Button.CommandProperty, new Binding("PrivacyPolicyCommand"));
            privacyPolicyButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            privacyPolicyButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButton");
            legalButtonsLayout.Children.Add(privacyPolicyButton);

            var termsButton = new Button
            {
                AutomationId = "TermsAndConditionsButton",
                Text = Login.TermsAndConditions,
                WidthRequest = 140
            };
            termsButton.SetBinding(Button.CommandProperty, new Binding("TermsCommand"));
            termsButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggingIn", converter: notConverter));
            termsButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButton");
            legalButtonsLayout.Children.Add(termsButton);

            footerLayout.Children.Add(legalButtonsLayout);
            contentGrid.Children.Add(footerLayout);

            rootGrid.Children.Add(contentGrid);
            rootGrid.Children.Add(new ProcessingOverlay());

            Content = rootGrid;
        }

        #endregion
    }
}
