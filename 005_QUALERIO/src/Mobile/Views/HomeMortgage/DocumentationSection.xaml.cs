/*
 * Code-behind for a home-mortgage documentation section that makes its attachments view lay out
 * again when flow items appear or children are added.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.Views.RentalPayments;
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using QUALERIO.Mobile.Resources;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentationSection : BaseHomeMortgageSection<DocumentationSectionViewModel>
    {

        public DocumentationSection()
        {
            InitializeComponent();
        }

        public void Handle_FlowItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Assigning Start and then StartAndExpand changes the value twice, so layout runs even
            // when StartAndExpand was already set.
            this.AttachmentsView.VerticalOptions = LayoutOptions.Start;
            this.AttachmentsView.VerticalOptions = LayoutOptions.StartAndExpand;
        }
        public void Handle_ChildAdded(object sender, ElementEventArgs e)
        {
            // Re-runs layout of this section so the added child is measured and placed.
            ForceLayout();
        }
    }
}
