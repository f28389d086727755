/*
 * Turns row taps into a call of a bindable command with the tapped item, then clears SelectedItem
 * so the row does not stay highlighted and can be tapped again.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A list whose row taps run ItemClickCommand with the tapped item (and clear the selection).</summary>
    public class CustomListView : ListView
    {
        public static readonly BindableProperty ItemClickCommandProperty =
            BindableProperty.Create(nameof(ItemClickCommand), typeof(ICommand), typeof(CustomListView));

        public CustomListView() : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public CustomListView(ListViewCachingStrategy strategy) : base(strategy)
        {
            ItemTapped += (s, e) =>
            {
                // The command runs only for a non-null item it accepts; the selection is cleared
                // either way.
                if (e.Item != null && ItemClickCommand?.CanExecute(e.Item) == true)
                    ItemClickCommand.Execute(e.Item);
                SelectedItem = null;
            };
        }

        public ICommand ItemClickCommand
        {
            get => (ICommand)GetValue(ItemClickCommandProperty);
            set => SetValue(ItemClickCommandProperty, value);
        }
    }
}
