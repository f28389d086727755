/*
 * Code-behind for a list cell whose layout is defined in XAML.
 */
namespace QUALERIO.Mobile.Views.Cells
{
    using Xamarin.Forms.Xaml;

    public partial class KeyValueCell : BaseCell
    {
        public KeyValueCell()
        {
            // Builds the XAML layout; named elements are null before this runs.
            InitializeComponent();
        }
    }
}
