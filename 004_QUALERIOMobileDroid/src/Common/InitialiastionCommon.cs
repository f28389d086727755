using Android.App;
using Android.OS;

using Plugin.CurrentActivity;

using QUALERIO.Mobile;
using QUALERIO.Mobile.Droid;
using QUALERIO.Mobile.Droid.CustomControls;
using QUALERIO.Mobile.Droid.Services;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Interfaces;
using QUALERIO.Mobile.Services.Contracts;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Droid.Common
{
    /// <summary>
    /// What every Android activity that hosts the app runs after base.OnCreate and before the
    /// App is created: Forms and the platform libraries get the activity, and the Android
    /// implementations of the shared code's platform services are registered.
    /// </summary>
    public static class InitialiastionCommon
    {
        public static void InitaliseAndroid(Activity activity, Bundle bundle)
        {
            Forms.Init(activity, bundle);
            Xamarin.Essentials.Platform.Init(activity, bundle);
            CrossCurrentActivity.Current.Init(activity, bundle);
            Privara.Sdk.PrivaraSdkImpl.Init(activity, new Privara.Sdk.Config(Privara.Sdk.Environment.Prod, AppSettings.WPSSubscription, null, null, null, false));

            DependencyService.Register<IDeviceInfo, DeviceInfo_Droid>();
            DependencyService.Register<IDismissKeyboard, DismissKeyboard>();
            DependencyService.Register<IPrivaraSdkService, PrivaraSdkService>();
        }
    }
}
