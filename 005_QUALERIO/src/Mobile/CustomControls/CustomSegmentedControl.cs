using SegmentedControl.FormsPlugin.Abstractions;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The app's segmented control (the plugin's control, styled by the platform renderer).</summary>
    public class CustomSegmentedControl : SegmentedControl.FormsPlugin.Abstractions.SegmentedControl
    {
    }
}
