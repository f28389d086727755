using Xamarin.Essentials;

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
    }
}
