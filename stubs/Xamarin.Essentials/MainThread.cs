// Stand-in for Xamarin.Essentials.MainThread: work goes to the Android main looper, as on a phone.
using System;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }
    }
}
