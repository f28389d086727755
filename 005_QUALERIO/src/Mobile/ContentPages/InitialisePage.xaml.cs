/*
 * Code-behind for a XAML-compiled page tied to InitialiseViewModel through its generic base page;
 * it only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.ViewModels;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InitialisePage : BasePage<InitialiseViewModel>
    {
        public InitialisePage()
        {
            // Builds the controls declared in the XAML, so named elements are null until this
            // call.
            InitializeComponent();
        }
    }
}
