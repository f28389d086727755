using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	public abstract class TapAndPayClient : global::Java.Lang.Object {

		[global::Android.Runtime.RegisterAttribute ("DATA_CHANGED_LISTENER_KEY")]
		public const string DataChangedListenerKey = "tapAndPayDataChangedListener";
		/// <summary>
		/// Internal constructor stops code outside this assembly from deriving this binding type.
		/// </summary>
		internal TapAndPayClient ()
		{
		}
	}
}
