/*
 * Declares a lookup that turns a font file name into a SkiaSharp typeface.
 */
using SkiaSharp;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface INativeAssetService
    {
        SKTypeface GetSkiaTypefaceFromAssetFont(string fontFileName);
    }
}
