/*
 * Code-behind for a cell view derived from BaseCell, whose constructor loads its compiled XAML
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DevSettingCell : BaseCell
    {
        public DevSettingCell()
        {
            InitializeComponent();
        }
    }
}
