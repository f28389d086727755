/*
 * Declares one awaitable call that dismisses the on-screen keyboard.
 */
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface IKeyboardService
    {
        Task ForceDismissKeyboard();
    }
}
