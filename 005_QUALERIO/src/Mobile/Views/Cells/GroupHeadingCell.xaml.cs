/*
 * Code-behind that builds this cell from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GroupHeadingCell : BaseCell
    {
        public GroupHeadingCell()
        {
            // Named XAML elements stay unset until this call loads the markup.
            InitializeComponent();
        }
    }
}
