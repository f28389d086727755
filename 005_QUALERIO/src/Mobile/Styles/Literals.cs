/*
 * Builds a resource dictionary whose entries come from compiled XAML loaded by
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Literals : ResourceDictionary
    {
        public Literals()
        {
            InitializeComponent();
        }
    }
}
