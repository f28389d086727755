/*
 * Builds the wallet card page in code as one scrolling column bound to ManageWalletCardViewModel.
 * It holds a picker among the cards, a busy indicator and status message, the selected card's
 * details, an activation section, an add-to-wallet button, the added notice and a
 * report-lost-or-stolen button. Whole sections show or hide through view model flags such as
 * HasDetails, CanActivate and CanAddToWallet, so the page keeps no state of its own. The static
 * helpers Text and Button turn each bound label or button into one call.
 */
using QUALERIO.Mobile.ViewModels.Pays;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    /// <summary>The card page: the card's details, activating it, Google Pay, and reporting it lost or stolen.</summary>
    public class ManageWalletCardPage : BasePage<ManageWalletCardViewModel>
    {
        public ManageWalletCardPage()
        {
            this.SetBinding(TitleProperty, nameof(ManageWalletCardViewModel.Title));
            // The back button's title is read once from ViewModel while the page is built, not
            // bound, so a later change to BackButtonText does not reach it.
            NavigationPage.SetBackButtonTitle(this, ViewModel.BackButtonText);
            SetDynamicResource(BackgroundColorProperty, "Inverse2Color");

            var cards = new Picker { ItemDisplayBinding = new Binding(nameof(WalletCardItem.BenefitName)) };
            cards.SetBinding(Picker.ItemsSourceProperty, nameof(ManageWalletCardViewModel.Cards));
            // Picker.SelectedItem binds two-way by default, so a pick writes SelectedCard back to
            // the view model.
            cards.SetBinding(Picker.SelectedItemProperty, nameof(ManageWalletCardViewModel.SelectedCard));

            var details = new StackLayout
            {
                Children =
                {
                    Text(nameof(ManageWalletCardViewModel.CardName)),
                    Text(nameof(ManageWalletCardViewModel.NameOnCard)),
                    Text(nameof(ManageWalletCardViewModel.CardNumber)),
                    Text(nameof(ManageWalletCardViewModel.Expiry)),
                    Text(nameof(ManageWalletCardViewModel.BalanceText)),
                    Text(nameof(ManageWalletCardViewModel.CardIsActiveText), nameof(ManageWalletCardViewModel.IsActive)),
                    Text(nameof(ManageWalletCardViewModel.StatusText)),
                }
            };
            // HasDetails hides all seven detail labels at once; the active-card text is also
            // hidden by its own IsActive flag.
            details.SetBinding(IsVisibleProperty, nameof(ManageWalletCardViewModel.HasDetails));

            var code = new Entry { Placeholder = "Activation code", Keyboard = Keyboard.Numeric };
            // Entry.Text binds two-way by default, so typing updates ActivationCode.
            code.SetBinding(Entry.TextProperty, nameof(ManageWalletCardViewModel.ActivationCode));
            var activate = new StackLayout
            {
                Children =
                {
                    code,
                    Button(nameof(ManageWalletCardViewModel.ActivateCardText), nameof(ManageWalletCardViewModel.ActivateCardCommand)),
                    Text(nameof(ManageWalletCardViewModel.ErrorMessage), nameof(ManageWalletCardViewModel.HasErrorMessage)),
                }
            };
            // CanActivate hides the code entry, the activate button and its error message
            // together.
            activate.SetBinding(IsVisibleProperty, nameof(ManageWalletCardViewModel.CanActivate));

            var addToWallet = Button(nameof(ManageWalletCardViewModel.AddToWalletText), nameof(ManageWalletCardViewModel.AddToWalletCommand));
            addToWallet.SetBinding(IsVisibleProperty, nameof(ManageWalletCardViewModel.CanAddToWallet));

            var busy = new ActivityIndicator();
            busy.SetBinding(ActivityIndicator.IsRunningProperty, nameof(ManageWalletCardViewModel.IsBusy));

            // The children's order is the order on screen, from the picker at the top to the
            // report button at the bottom.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(20),
                    Spacing = 16,
                    Children =
                    {
                        cards,
                        busy,
                        Text(nameof(ManageWalletCardViewModel.StatusMessage), nameof(ManageWalletCardViewModel.HasError)),
                        details,
                        activate,
                        addToWallet,
                        Text(nameof(ManageWalletCardViewModel.CardIsAddedText), nameof(ManageWalletCardViewModel.IsAddedToWallet)),
                        Button(nameof(ManageWalletCardViewModel.ReportLostStolenText), nameof(ManageWalletCardViewModel.ReportLostStolenCommand)),
                    }
                }
            };
        }

        /// <summary>
        /// Makes a label in TextDarkColor whose Text binds to the path text. When a second path is
        /// given, its value also drives IsVisible; without one the label keeps the default and
        /// stays visible.
        /// </summary>
        static Label Text(string text, string visible = null)
        {
            var label = new Label();
            label.SetDynamicResource(Label.TextColorProperty, "TextDarkColor");
            label.SetBinding(Label.TextProperty, text);
            if (visible != null)
                label.SetBinding(IsVisibleProperty, visible);
            return label;
        }

        /// <summary>
        /// Binds both the button's text and its command by path. Inside this class the simple name
        /// Button finds this method first, so the Xamarin.Forms type's properties are reached by
        /// their full name.
        /// </summary>
        static Button Button(string text, string command)
        {
            var button = new Button();
            button.SetBinding(Xamarin.Forms.Button.TextProperty, text);
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, command);
            return button;
        }
    }
}
