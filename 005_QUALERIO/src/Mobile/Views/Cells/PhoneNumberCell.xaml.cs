/*
 * Code-behind for a BaseCell subclass whose layout is declared in XAML.
 */
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    public partial class PhoneNumberCell : BaseCell
    {
        public PhoneNumberCell()
        {
            // Builds the XAML-declared content; this constructor adds nothing else.
            InitializeComponent();
        }
    }
}
