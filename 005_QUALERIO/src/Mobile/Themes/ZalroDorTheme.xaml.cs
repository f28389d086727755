/*
 * Code-behind for a XAML resource dictionary; its constructor loads the compiled XAML resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalroDorTheme : ResourceDictionary
    {
        public ZalroDorTheme()
        {
            InitializeComponent();
        }
    }
}
