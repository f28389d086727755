/*
 * Declares two void UI callbacks: scrolling to top and finalising.
 */
namespace QUALERIO.Mobile.ViewModels.Offers
{
    public interface IUIService
    {
        void ScrollToTop();
        void FinaliseUI();
    }
}
