/*
 * Resource dictionary filled from its compiled XAML when the constructor calls
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sizes : ResourceDictionary
    {
        public Sizes()
        {
            InitializeComponent();
        }
    }
}
