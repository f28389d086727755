/*
 * Builds the card transactions page as one column bound to TransactionListViewModel. It holds a
 * filter button whose text and command come from the view model, a busy indicator, an error label,
 * an empty-list label, the list itself and a footer. The list's selection is bound to
 * SelectedTransaction, so tapping a row hands that transaction to the view model. The static Text
 * helper makes each bound label, with an optional visibility flag.
 */
using QUALERIO.Mobile.ViewModels;
using QUALERIO.Mobile.Views.Cells.Transactions;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The card transactions, with the filter they are shown through.</summary>
    public class TransactionListPage : BasePage<TransactionListViewModel>
    {
        public TransactionListPage()
        {
            this.SetBinding(TitleProperty, nameof(TransactionListViewModel.Title));
            SetDynamicResource(BackgroundColorProperty, "Inverse2Color");

            var filter = new Button();
            filter.SetBinding(Button.TextProperty, nameof(TransactionListViewModel.FilterText));
            filter.SetBinding(Button.CommandProperty, nameof(TransactionListViewModel.FilterCommand));

            // Each row is a new TransactionListItemCell. FillAndExpand gives the list the height
            // left between the labels above it and the footer.
            var list = new ListView { ItemTemplate = new DataTemplate(typeof(TransactionListItemCell)), VerticalOptions = LayoutOptions.FillAndExpand };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(TransactionListViewModel.Transactions));
            // ListView.SelectedItem binds two-way by default, so a tapped row sets
            // SelectedTransaction. That row stays highlighted until the view model clears it.
            list.SetBinding(ListView.SelectedItemProperty, nameof(TransactionListViewModel.SelectedTransaction));

            var busy = new ActivityIndicator();
            busy.SetBinding(ActivityIndicator.IsRunningProperty, nameof(TransactionListViewModel.IsBusy));

            Content = new StackLayout
            {
                Padding = new Thickness(0, 10),
                Children =
                {
                    filter,
                    busy,
                    Text(nameof(TransactionListViewModel.StatusMessage), nameof(TransactionListViewModel.HasError)),
                    Text(nameof(TransactionListViewModel.NoTransactionsText), nameof(TransactionListViewModel.HasNoTransactions)),
                    list,
                    Text(nameof(TransactionListViewModel.FooterText)),
                }
            };
        }

        /// <summary>
        /// Works like the wallet card page's helper, but with a side margin and no colour: text
        /// binds to a path, and visible, when given, drives IsVisible.
        /// </summary>
        static Label Text(string text, string visible = null)
        {
            var label = new Label { Margin = new Thickness(16, 0) };
            label.SetBinding(Label.TextProperty, text);
            if (visible != null)
                label.SetBinding(IsVisibleProperty, visible);
            return label;
        }
    }
}
