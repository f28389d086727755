/*
 * Declares a Xamarin.Forms page typed to ReportLostStolenCardViewModel through BasePage; its
 * constructor only loads the page's markup.
 */
using QUALERIO.Mobile.ViewModels.Pays;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportLostStolenCardPage : BasePage<ReportLostStolenCardViewModel>
    {
        public ReportLostStolenCardPage()
        {
            // Builds the controls declared in the page's compiled XAML.
            InitializeComponent();
        }
    }
}
