/*
 * Code-behind for the home mortgage documentation section, typed to DocumentationSectionViewModel
 * through its base section class; its event handlers re-trigger layout when flow items appear or
 * children are added.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DLToolkit.Forms.Controls;
using FFImageLoading.Svg.Forms;

using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using DarkIce.Toolkit.Core.Mvvm.ViewModel;
using QUALERIO.Mobile.Views.BtnDrawer;
using XamarinForms.Plugin.Repeater;
using QUALERIO.Mobile.Views.HomeMortgage.CustomControls;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeLoanDocumentationSection : BaseHomeMortgageSection<DocumentationSectionViewModel>
    {
        public HomeLoanDocumentationSection() {
            InitializeComponent();
        }

        public void Handle_FlowItemAppearing(object sender, ItemVisibilityEventArgs e) {
            // Switching to Start first makes the following StartAndExpand assignment a real value
            // change, since Xamarin.Forms raises no change for an identical value, so the
            // attachments view gets re-laid out.
            AttachmentsView.VerticalOptions = LayoutOptions.Start;
            AttachmentsView.VerticalOptions = LayoutOptions.StartAndExpand;
        }

        public void Handle_ChildAdded(object sender, ElementEventArgs e) {
            // Lays out this section again so newly added children get sized.
            ForceLayout();
        }
    }
}
