/*
 * Compiled XAML font resource dictionary that adds a tooltip font key reusing the solid font
 * family.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontStyles: ResourceDictionary
    {
        public FontStyles()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which loads the XAML entries this indexer reads.
            Add("FontAwesomeTooltipFontFamily", this["FontAwesomeProSolidFontFamily"]);
        }
    }
}
