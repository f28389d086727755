/*
 * Swipe callbacks: one per direction and one for no swipe, each receiving the affected view.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    public interface ISwipeCallBack
    {
        void OnLeftSwipe(View view);
        void OnRightSwipe(View view);
        void OnTopSwipe(View view);
        void OnBottomSwipe(View view);
        void OnNothingSwiped(View view);
    }
}
