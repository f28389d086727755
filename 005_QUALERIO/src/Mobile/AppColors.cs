using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>Colours the app's code and templates use directly (not from a theme).</summary>
    public static class AppColors
    {
        /// <summary>The tint over a lead-generation tile's picture, under its white text.</summary>
        public static readonly Color LeadGenerationTileOverlayColor = Color.Black;
    }
}
