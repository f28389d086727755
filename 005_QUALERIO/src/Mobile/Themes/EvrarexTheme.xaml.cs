/*
 * Code-behind for a XAML resource dictionary whose constructor loads its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvrarexTheme : ResourceDictionary
    {
        public EvrarexTheme()
        {
            InitializeComponent();
        }
    }
}
