using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>Covers the page with a spinner while its view model is busy (IsBusy).</summary>
    public class ProcessingOverlay : ContentView
    {
        public ProcessingOverlay()
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.3);
            SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            Content = new ActivityIndicator { IsRunning = true, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
        }
    }
}
