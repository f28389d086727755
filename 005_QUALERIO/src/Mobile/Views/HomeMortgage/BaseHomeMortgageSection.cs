/*
 * Abstract generic Xamarin.Forms ContentView base; its protected constructor allows creation only
 * through subclasses.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    public abstract class BaseHomeMortgageSection<BaseHomeMortgageSectionModel> : ContentView
    {
        protected BaseHomeMortgageSection()
        {

        }
    }
}
