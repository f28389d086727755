/*
 * Lets the runtime wrap a Java object whose declared type is the TapAndPay Java class with a
 * concrete managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay", DoNotGenerateAcw=true)]
	internal class TapAndPayInvoker : Com.Google.Android.Gms.Tapandpay.TapAndPay {

		/// <summary>
		/// Member lookups for this invoker resolve against the TapAndPay Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPay", typeof (TapAndPayInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object; transfer sets ownership of the handle.
		/// </summary>
		public TapAndPayInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
