/*
 * Code-behind for a section view that makes its layout re-measure when list items appear or
 * children are added.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentationSection : BaseRentalPaymentSection<DocumentationSectionViewModel>
    {
        public DocumentationSection()
        {
            InitializeComponent();
        }

        public void Handle_FlowItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Going to Start first means the next assignment changes the property value, so layout
            // runs again even when it already held StartAndExpand.
            AttachmentsView.VerticalOptions = LayoutOptions.Start;
            AttachmentsView.VerticalOptions = LayoutOptions.StartAndExpand;
        }

        public void Handle_ChildAdded(object sender, ElementEventArgs e)
        {
            // Recomputes the layout at once so the new child is sized and placed.
            ForceLayout();
        }
    }
}
