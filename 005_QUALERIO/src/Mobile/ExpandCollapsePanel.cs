/*
 * A header row with a title and a chevron sits above a details area. Tapping the header calls
 * Toggle, which flips whether the details are visible and switches the chevron between "+" and
 * "-". Callers fill the panel through SetTitle and SetDetails, and IsExpanded reads the details'
 * visibility, so it always matches what is shown.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>A panel whose header (a title and a chevron) shows or hides its details when tapped; it starts collapsed.</summary>
    public class ExpandCollapsePanel : StackLayout
    {
        readonly Label _title = new Label { HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center };
        readonly Label _chevron = new Label { Text = "+", VerticalOptions = LayoutOptions.Center };
        /// <summary>
        /// The details start hidden to match the "+" chevron; Toggle changes both together, which
        /// keeps them in step.
        /// </summary>
        readonly ContentView _details = new ContentView { IsVisible = false };

        public ExpandCollapsePanel()
        {
            Spacing = 0;
            HeaderPanel = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _title, _chevron } };
            // Toggle is public, so calling it from code has the same effect as tapping the header.
            HeaderPanel.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Toggle) });
            Children.Add(HeaderPanel);
            Children.Add(_details);
        }

        public StackLayout HeaderPanel { get; }

        public bool IsExpanded => _details.IsVisible;

        public void SetTitle(string title) => _title.Text = title;

        public void SetDetails(View details) => _details.Content = details;

        public void Toggle()
        {
            _details.IsVisible = !_details.IsVisible;
            _chevron.Text = _details.IsVisible ? "-" : "+";
        }
    }
}
