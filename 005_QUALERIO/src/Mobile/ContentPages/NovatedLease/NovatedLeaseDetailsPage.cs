using QUALERIO.Mobile.ViewModels.NovatedLease;
using QUALERIO.Mobile.Views.TemplateSelectors;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.NovatedLease
{
    /// <summary>A leased vehicle: the list of its head, lease, benefits and actions that its view model gives.</summary>
    public class NovatedLeaseDetailsPage : BasePage<NovatedLeaseDetailsViewModel>
    {
        public NovatedLeaseDetailsPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            Content = DetailsList();
        }

        /// <summary>A novated-lease list, its cells chosen by NovatedLeaseTemplateSelector.</summary>
        internal static View DetailsList()
        {
            var list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None, SeparatorVisibility = SeparatorVisibility.None, ItemTemplate = new NovatedLeaseTemplateSelector() };
            list.SetBinding(ListView.ItemsSourceProperty, "Items");
            return WithStatus(list);
        }

        /// <summary>The content under the busy indicator and the error that shows in its place.</summary>
        internal static View WithStatus(View content)
        {
            var error = new Label { Margin = 20 };
            error.SetBinding(Label.TextProperty, "StatusMessage");
            error.SetBinding(IsVisibleProperty, "HasError");
            var busy = new ActivityIndicator();
            busy.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            return new StackLayout { Children = { busy, error, content } };
        }
    }
}
