using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The leased vehicles, a card each (VehicleCellTemplate); an error shows in the list's place.</summary>
    public partial class VehicleListPage
    {
        public VehicleListPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None, SeparatorVisibility = SeparatorVisibility.None, ItemTemplate = new DataTemplate(new VehicleCellTemplate().LoadDataTemplate) };
            list.SetBinding(ListView.ItemsSourceProperty, "Vehicles");
            Content = NovatedLease.NovatedLeaseDetailsPage.WithStatus(list);
        }
    }
}
