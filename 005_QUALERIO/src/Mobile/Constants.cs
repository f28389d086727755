using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public static partial class Constants
    {
        /// <summary>
        /// The MSS address: {0} is the service name, {1} what follows ".svc/". Kept in Preferences so
        /// that a setting can point the app at another server; the default is the test instance.
        /// </summary>
        public static string QUALERIOWebServiceUri
        {
            get => Preferences.Get(nameof(QUALERIOWebServiceUri), "https://testapp.fleetservice.example/MFEvrarex/{0}.svc/{1}");
            set => Preferences.Set(nameof(QUALERIOWebServiceUri), value);
        }

        /// <summary>The value of App.UserSelected while a further account is being added on this device.</summary>
        public const string AddUser = "AddUser";

        /// <summary>The image name for a CMS benefit-group icon name.</summary>
        public static string TranslateIconName(string name) => name;

        /// <summary>Corner radius of the app's cards (frames and sheets).</summary>
        public const float CardsCornerRadius = 10;

        /// <summary>The older code-laid-out pages' colours.</summary>
        public static readonly Color QUALERIOTextColor = Color.FromHex("#333333");
        public static readonly Color QUALERIOTitleTextColor = Color.FromHex("#00263E");
        public static readonly Color BackgroundColor = Color.White;
        public static readonly Color QUALERIOErrorPink = Color.FromHex("#F9D6DA");
        public static readonly Color QUALERIOInfoLightBlue = Color.FromHex("#D9ECF7");
        public static readonly Color QUALERIOUploadCompleteColor = Color.FromHex("#2E8540");

        /// <summary>Row height of the claim's category list.</summary>
        public const int CategoryRowHeight = 60;

        /// <summary>Height of the online link along the foot of the older code-laid-out pages (their bottom navigation).</summary>
        public const double OnlineLinkHeight = 50;

        public static class ImageOptions
        {
            /// <summary>The folder, under the app's files, that receipt images are kept in.</summary>
            public const string Directory = "Receipts";
        }

        public static class Caching
        {
            public const double DefaultFundsReversalBalancesLocalCacheExpiryMinutes = 5;
            public const double NovatedLeaseBudgetAmendDefaultCacheExpiryMinutes = 5;
            public const double IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes = 5;
            /// <summary>Preferences key per employee ({0}) and employer ({1}).</summary>
            public const string HasDismissedAtCapNotification = "HasDismissedAtCapNotification_{0}_{1}";
        }
    }
}
