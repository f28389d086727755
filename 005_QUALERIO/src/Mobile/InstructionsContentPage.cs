// InstructionsContentPage: named by PageManager; its layout and view model come with job 27's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class InstructionsContentPage : ContentPage
    {
    }
}
