/*
 * Xamarin.Forms resource dictionary whose entries come from its compiled XAML.
 */
namespace QUALERIO.Mobile.Styles {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class GlobalStyles : global::Xamarin.Forms.ResourceDictionary {
		public GlobalStyles() {
			// Loads the entries from the XAML; without this call the dictionary stays empty.
			this.InitializeComponent();
		}
	}
}
