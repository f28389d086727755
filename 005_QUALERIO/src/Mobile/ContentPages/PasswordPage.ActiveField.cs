/*
 * Adds to the partial password page a private enum naming which input field, if any, is active.
 */
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordPage : BasePage<PasswordViewModel>
    {
        /// <summary>
        /// None is 0, so an unset ActiveField defaults to None; no member has value 1.
        /// </summary>
        private enum ActiveField
        {
            None = 0,
            Username = 2,
            Password = 3,
        }
    }
}
