/*
 * Lets pages expose a name, receive typed navigation parameters and accept a close callback.
 */
using System;

namespace QUALERIO.Mobile.ContentPages
{
    public interface IBasePage
    {
        string PageName { get; }

        void NavigationParams<TNavParams>(TNavParams navParams);
        void SetModelCloseAction(Func<string, bool> action);
    }
}
