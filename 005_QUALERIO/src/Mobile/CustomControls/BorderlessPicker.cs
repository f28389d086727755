using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>
    /// Picker for a borderless picker renderer
    /// </summary>
    public class BorderlessPicker : Picker
    {
        /// <summary>
        /// Adds no behaviour over Picker; only the distinct type sets it apart.
        /// </summary>
        public BorderlessPicker()
        {

        }
    }
}
