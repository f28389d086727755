/*
 * Names where an image sits, with ImageToLeft as the zero default.
 */
namespace QUALERIO.Mobile
{
    public enum ImageOrientation
    {
        ImageToLeft,
        ImageOnTop,
        ImageToRight,
        ImageOnBottom,
        ImageCenter
    }
}
