/*
 * Code-behind for a compiled-XAML cell derived from BaseCell; its constructor just loads the
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateCell : BaseCell
    {
        public DateCell()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
