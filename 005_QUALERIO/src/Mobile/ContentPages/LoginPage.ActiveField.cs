/*
 * Extends the partial LoginPage class with a private enum holding two values, None and User.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.Helpers;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class LoginPage : BasePage<LoginViewModel>
    {
        private enum ActiveField
        {
            /// <summary>
            /// Listed first, so None equals zero and is the enum's default value.
            /// </summary>
            None,
            User
        }
    }
}
