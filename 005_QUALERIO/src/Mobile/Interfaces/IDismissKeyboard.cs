/*
 * Single-method contract for hiding the on-screen keyboard.
 */
namespace QUALERIO.Mobile.Interfaces
{
    public interface IDismissKeyboard
    {
        void DismissKeyboard();
    }
}
