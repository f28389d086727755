/*
 * Shows the history of return-to-payroll requests and a button to add a new one, bound to
 * ReturnToPayrollViewModel. Under a header, a no-history label appears only when HasNoHistory is
 * true and an error label only when HasError is true. The list renders Items with
 * FundsReversalHistoryItemCell rows and allows no selection. A ProcessingOverlay covers the whole
 * stack.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.FundsReversal;
using QUALERIO.Mobile.Views.Cells.FundsReversal;
using Xamarin.Forms;
using FundsReversalText = QUALERIO.Mobile.Resources.AppText.FundsReversal;

namespace QUALERIO.Mobile.ContentPages.FundsReversal
{
    /// <summary>The history of requests to return funds (FundsReversalHistoryItemCell rows), and a new request.</summary>
    public class ReturnToPayrollPage : BasePage<ReturnToPayrollViewModel>
    {
        public ReturnToPayrollPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            var header = new Label { Text = FundsReversalText.ReversalHistory, Margin = new Thickness(16, 8) };
            header.SetDynamicResource(StyleProperty, "NativeListGroupHeaderLabel");
            var empty = new Label { Text = FundsReversalText.NoHistoryText, Margin = new Thickness(16, 0) };
            empty.SetBinding(IsVisibleProperty, nameof(ViewModel.HasNoHistory));
            var error = new Label { Margin = new Thickness(16, 0) };
            error.SetBinding(Label.TextProperty, nameof(ViewModel.StatusMessage));
            error.SetBinding(IsVisibleProperty, nameof(ViewModel.HasError));
            // HasUnevenRows lets each history cell take its own height instead of one fixed row
            // height.
            var list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None, ItemTemplate = new DataTemplate(typeof(FundsReversalHistoryItemCell)) };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(ViewModel.Items));
            var add = new Button { Text = FundsReversalText.AddRequest, Margin = new Thickness(16) };
            add.SetBinding(Button.CommandProperty, nameof(ViewModel.AddRequestCommand));
            // Neither child is given a row or column, so both fill the Grid's single cell. The
            // overlay, added last, is drawn on top of the stack.
            Content = new Grid { Children = { new StackLayout { Children = { header, empty, error, list, add } }, new ProcessingOverlay() } };
        }
    }
}
