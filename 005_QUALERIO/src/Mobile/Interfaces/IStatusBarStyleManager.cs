/*
 * Switches the status bar between light and dark styles.
 */
namespace QUALERIO.Mobile.Interfaces
{
    public interface IStatusBarStyleManager
    {
        void SetLightTheme();
        void SetDarkTheme();
    }
}
