using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.Cells
{
    /// <summary>Base of the app's list cells: a ViewCell whose row binds to its cell model (the BindingContext).</summary>
    public class BaseCell : ViewCell
    {
    }
}
