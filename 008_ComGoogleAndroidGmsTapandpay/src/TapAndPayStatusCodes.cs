/*
 * Adds tap-and-pay status codes to the common status codes class it extends. There are twelve
 * codes: 15002 to 15005, 15009, and 15019 to 15025, declared in order of their Java names rather
 * than by value. They are C# const values compiled into callers, so comparing a status against
 * TapAndPayNoActiveWallet (15002) never touches JNI. The class can still be created, which builds
 * a matching Java object through its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']"
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPayStatusCodes", DoNotGenerateAcw=true)]
	public class TapAndPayStatusCodes : global::Android.Gms.Common.Apis.CommonStatusCodes {

		/// <summary>
		/// Caches the lookup of the Java TapAndPayStatusCodes class; the constructor below creates
		/// its Java object through this.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayStatusCodes", typeof (TapAndPayStatusCodes));

		/// <summary>
		/// Returns this class's members rather than the parent's, so base-class calls resolve
		/// against TapAndPayStatusCodes.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding type stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the parent's static class_ref, so code in this type gets the TapAndPayStatusCodes
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Protected, so a derived type or the runtime can wrap an existing Java object; transfer
		/// decides ownership of the reference.
		/// </summary>
		protected TapAndPayStatusCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/constructor[@name='TapAndPayStatusCodes' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TapAndPayStatusCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is being bound to a Java object that already exists,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, stores its local reference on this peer, then completes
				// construction; GetType() lets a derived managed type be created through the same
				// steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_ATTESTATION_ERROR']"
		[Register ("TAP_AND_PAY_ATTESTATION_ERROR")]
		public const int TapAndPayAttestationError = (int) 15005;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_CHECK_ELIGIBILITY_ERROR']"
		[Register ("TAP_AND_PAY_CHECK_ELIGIBILITY_ERROR")]
		public const int TapAndPayCheckEligibilityError = (int) 15023;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_INELIGIBLE_FOR_TOKENIZATION']"
		[Register ("TAP_AND_PAY_INELIGIBLE_FOR_TOKENIZATION")]
		public const int TapAndPayIneligibleForTokenization = (int) 15021;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_INVALID_TOKEN_STATE']"
		[Register ("TAP_AND_PAY_INVALID_TOKEN_STATE")]
		public const int TapAndPayInvalidTokenState = (int) 15004;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_NO_ACTIVE_WALLET']"
		[Register ("TAP_AND_PAY_NO_ACTIVE_WALLET")]
		public const int TapAndPayNoActiveWallet = (int) 15002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_SAVE_CARD_ERROR']"
		[Register ("TAP_AND_PAY_SAVE_CARD_ERROR")]
		public const int TapAndPaySaveCardError = (int) 15019;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_TERMS_REJECTED']"
		[Register ("TAP_AND_PAY_TERMS_REJECTED")]
		public const int TapAndPayTermsRejected = (int) 15020;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_TOKENIZATION_DECLINED']"
		[Register ("TAP_AND_PAY_TOKENIZATION_DECLINED")]
		public const int TapAndPayTokenizationDeclined = (int) 15022;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_TOKENIZE_ERROR']"
		[Register ("TAP_AND_PAY_TOKENIZE_ERROR")]
		public const int TapAndPayTokenizeError = (int) 15024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_TOKEN_ACTIVATION_REQUIRED']"
		[Register ("TAP_AND_PAY_TOKEN_ACTIVATION_REQUIRED")]
		public const int TapAndPayTokenActivationRequired = (int) 15025;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_TOKEN_NOT_FOUND']"
		[Register ("TAP_AND_PAY_TOKEN_NOT_FOUND")]
		public const int TapAndPayTokenNotFound = (int) 15003;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayStatusCodes']/field[@name='TAP_AND_PAY_UNAVAILABLE']"
		[Register ("TAP_AND_PAY_UNAVAILABLE")]
		public const int TapAndPayUnavailable = (int) 15009;
	}
}
