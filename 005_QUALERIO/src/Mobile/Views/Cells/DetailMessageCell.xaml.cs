/*
 * Xamarin.Forms cell, built from XAML that is compiled at build time, and derived from BaseCell.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailMessageCell : BaseCell
    {
        public DetailMessageCell()
        {
            // Creates the controls declared in the XAML, so they exist only after this call.
            InitializeComponent();
        }
    }
}
