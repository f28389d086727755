/*
 * Builds the offers filter screen: the view model's FilterText, then one button for each option in
 * ViewModel.Options. Each button is marked "(•)" if its option is selected and "( )" otherwise,
 * and passes its option to SelectOptionCommand.
 */
using QUALERIO.Mobile.ViewModels.Offers;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    /// <summary>The local offers' filter: which benefits' offers to show.</summary>
    public class OffersFilterPage : BasePage<OffersFilterViewModel>
    {
        public OffersFilterPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(OffersFilterViewModel.Title)));
            var text = new Label { Margin = new Thickness(15, 10) };
            text.SetBinding(Label.TextProperty, new Binding(nameof(OffersFilterViewModel.FilterText)));
            var options = new StackLayout { Padding = new Thickness(15, 0) };
            // The buttons are built once, here in the constructor, from Options as it stands at
            // that moment. Their text is set rather than bound, so later changes to an option's
            // IsSelected or to the collection do not show on them.
            foreach (var option in ViewModel.Options)
            {
                var button = new Button { Text = (option.IsSelected ? "(•) " : "( ) ") + option.Text, CommandParameter = option };
                // The explicit source ties the command to the page's view model directly, whatever
                // the button's binding context may be.
                button.SetBinding(Button.CommandProperty, new Binding(nameof(OffersFilterViewModel.SelectOptionCommand), source: ViewModel));
                options.Children.Add(button);
            }
            Content = new StackLayout { Children = { text, options } };
        }
    }
}
