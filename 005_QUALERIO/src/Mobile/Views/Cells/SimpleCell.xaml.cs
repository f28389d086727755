/*
 * Code-behind for a XAML-compiled cell; the constructor loads its markup-defined layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SimpleCell : BaseCell
	{
		public SimpleCell()
		{
			InitializeComponent();
		}
	}
}
