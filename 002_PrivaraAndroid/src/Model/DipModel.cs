/*
 * Wraps a Java card-details model so .NET code can build one from a card number, expiry month,
 * expiry year and security code, and read its string fields back; it also implements IDipEntity. A
 * static peer-member table ties the type to its Java class and serves every call. The constructor
 * creates four Java strings, allocates and initializes the Java object, then releases the strings.
 * Each of the eight read-only properties calls its Java getter by name and signature. Each also
 * has a lazily built callback that lets Java reach a managed override of that property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Privara.Android.Entity;
using Java.Interop;
using Java.Lang;


namespace Privara.Android.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/model/DipModel", DoNotGenerateAcw=true)]
	public class DipModel : global::Java.Lang.Object, global::Privara.Android.Entity.IDipEntity {


		/// <summary>
		/// Shared by all instances; the constructor and every getter below find their Java members
		/// through this table by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/model/DipModel", typeof (DipModel));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object instead of creating a new one;
		/// transfer says whether this wrapper takes over the passed reference.
		/// </summary>
		protected DipModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/constructor[@name='DipModel' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DipModel (string? cardNumber, string? expiryMonth, string? expiryYear, string? csc)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, returning here avoids allocating
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes its own Java string local reference, in the same order as the
			// Java constructor's parameters; swapping two lines here would silently swap the
			// values Java receives.
			IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
			IntPtr native_expiryMonth = JNIEnv.NewString (expiryMonth);
			IntPtr native_expiryYear = JNIEnv.NewString (expiryYear);
			IntPtr native_csc = JNIEnv.NewString (csc);
			try {
				// Four slots, indexed 0 to 3, matching the four String parameters in the
				// constructor signature below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_cardNumber);
				__args [1] = new JniArgumentValue (native_expiryMonth);
				__args [2] = new JniArgumentValue (native_expiryYear);
				__args [3] = new JniArgumentValue (native_csc);
				// Allocates a Java object of the class bound to GetType(), so a managed subclass
				// gets its own Java class, without running the constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binding the handle before the Java constructor runs lets any calls it makes into
				// overridden getters resolve to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the four strings; the signature text must match
				// the one passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All four local references are released in finally, so none leak if allocation or
				// the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_cardNumber);
				JNIEnv.DeleteLocalRef (native_expiryMonth);
				JNIEnv.DeleteLocalRef (native_expiryYear);
				JNIEnv.DeleteLocalRef (native_csc);
			}
		}


		static Delegate cb_getCardBackText;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it; the Register attribute on CardBackText names
		/// this method so the Java getter can be routed into n_GetCardBackText.
		/// </summary>
		static Delegate GetGetCardBackTextHandler ()
		{
			if (cb_getCardBackText == null)
				cb_getCardBackText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardBackText);
			return cb_getCardBackText;
		}

		static IntPtr n_GetCardBackText (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking over the reference JNI
			// passed in.
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a subclass override supplies the value Java
			// receives, as a new Java string.
			return JNIEnv.NewString (__this.CardBackText);
		}
#pragma warning restore 0169

		static Delegate cb_getCardNumber;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback for getCardNumber, named by the Register attribute
		/// on CardNumber.
		/// </summary>
		static Delegate GetGetCardNumberHandler ()
		{
			if (cb_getCardNumber == null)
				cb_getCardNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNumber);
			return cb_getCardNumber;
		}

		static IntPtr n_GetCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java object; DoNotTransfer keeps the JNI-owned
			// reference intact.
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the card number from the possibly overridden property into a Java string
			// for the caller.
			return JNIEnv.NewString (__this.CardNumber);
		}
#pragma warning restore 0169

		static Delegate cb_getExpiryDate;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's getExpiryDate reach a managed override of
		/// ExpiryDate.
		/// </summary>
		static Delegate GetGetExpiryDateHandler ()
		{
			if (cb_getExpiryDate == null)
				cb_getExpiryDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryDate);
			return cb_getExpiryDate;
		}

		static IntPtr n_GetExpiryDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Java string is a new reference handed to the Java caller.
			return JNIEnv.NewString (__this.ExpiryDate);
		}
#pragma warning restore 0169

		static Delegate cb_getExpiryMonth;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, here for getExpiryMonth.
		/// </summary>
		static Delegate GetGetExpiryMonthHandler ()
		{
			if (cb_getExpiryMonth == null)
				cb_getExpiryMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryMonth);
			return cb_getExpiryMonth;
		}

		static IntPtr n_GetExpiryMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the value of the virtual ExpiryMonth property, so Java sees whatever a
			// subclass returns.
			return JNIEnv.NewString (__this.ExpiryMonth);
		}
#pragma warning restore 0169

		static Delegate cb_getExpiryYear;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getExpiryYear callback on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetExpiryYearHandler ()
		{
			if (cb_getExpiryYear == null)
				cb_getExpiryYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryYear);
			return cb_getExpiryYear;
		}

		static IntPtr n_GetExpiryYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads ExpiryYear through the managed property and wraps it as a Java string.
			return JNIEnv.NewString (__this.ExpiryYear);
		}
#pragma warning restore 0169

		static Delegate cb_getSecurityCode;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback that routes Java's getSecurityCode into n_GetSecurityCode.
		/// </summary>
		static Delegate GetGetSecurityCodeHandler ()
		{
			if (cb_getSecurityCode == null)
				cb_getSecurityCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityCode);
			return cb_getSecurityCode;
		}

		static IntPtr n_GetSecurityCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The security code from the managed property is returned to Java as a new string
			// reference.
			return JNIEnv.NewString (__this.SecurityCode);
		}
#pragma warning restore 0169

		static Delegate cb_getTermsUrl;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback for getTermsUrl, named by the Register attribute on
		/// TermsUrl.
		/// </summary>
		static Delegate GetGetTermsUrlHandler ()
		{
			if (cb_getTermsUrl == null)
				cb_getTermsUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTermsUrl);
			return cb_getTermsUrl;
		}

		static IntPtr n_GetTermsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns TermsUrl, possibly overridden, as a Java string.
			return JNIEnv.NewString (__this.TermsUrl);
		}
#pragma warning restore 0169

		static Delegate cb_getWebUrl;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the getWebUrl callback, the last of the eight handlers.
		/// </summary>
		static Delegate GetGetWebUrlHandler ()
		{
			if (cb_getWebUrl == null)
				cb_getWebUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWebUrl);
			return cb_getWebUrl;
		}

		static IntPtr n_GetWebUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Model.DipModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DipModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed WebUrl value back to Java as a new string reference.
			return JNIEnv.NewString (__this.WebUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getCardBackText' and count(parameter)=0]"
		public virtual unsafe string? CardBackText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getCardBackText' and count(parameter)=0]"
			[Register ("getCardBackText", "()Ljava/lang/String;", "GetGetCardBackTextHandler")]
			get {
				// The id joins the Java method name and its JNI signature; the peer-member table
				// uses it to find and cache the method.
				const string __id = "getCardBackText.()Ljava/lang/String;";
				try {
					// Calls the Java getter with no arguments and dispatches virtually, so a Java
					// subclass's getCardBackText also applies.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion free the local reference after copying
					// the text into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getCardNumber' and count(parameter)=0]"
		public virtual unsafe string? CardNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getCardNumber' and count(parameter)=0]"
			[Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler")]
			get {
				// The lookup key must match the Java method exactly, name and signature, or the
				// call fails at run time.
				const string __id = "getCardNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java card number into a .NET string and releases the returned
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryDate' and count(parameter)=0]"
		public virtual unsafe string? ExpiryDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryDate' and count(parameter)=0]"
			[Register ("getExpiryDate", "()Ljava/lang/String;", "GetGetExpiryDateHandler")]
			get {
				// Unlike month and year, no constructor argument maps to this getter; its value
				// comes only from the Java object.
				const string __id = "getExpiryDate.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string into .NET and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryMonth' and count(parameter)=0]"
		public virtual unsafe string? ExpiryMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryMonth' and count(parameter)=0]"
			[Register ("getExpiryMonth", "()Ljava/lang/String;", "GetGetExpiryMonthHandler")]
			get {
				// Key for the Java getExpiryMonth method in the peer-member table.
				const string __id = "getExpiryMonth.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the Java expiry month as a .NET string, releasing the JNI reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryYear' and count(parameter)=0]"
		public virtual unsafe string? ExpiryYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getExpiryYear' and count(parameter)=0]"
			[Register ("getExpiryYear", "()Ljava/lang/String;", "GetGetExpiryYearHandler")]
			get {
				// Name and signature key for the Java getExpiryYear method.
				const string __id = "getExpiryYear.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the expiry year from Java and drops the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getSecurityCode' and count(parameter)=0]"
		public virtual unsafe string? SecurityCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getSecurityCode' and count(parameter)=0]"
			[Register ("getSecurityCode", "()Ljava/lang/String;", "GetGetSecurityCodeHandler")]
			get {
				// Key for the Java getSecurityCode method, whose value was the fourth constructor
				// argument.
				const string __id = "getSecurityCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the security code as a .NET string and releases the JNI local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getTermsUrl' and count(parameter)=0]"
		public virtual unsafe string? TermsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getTermsUrl' and count(parameter)=0]"
			[Register ("getTermsUrl", "()Ljava/lang/String;", "GetGetTermsUrlHandler")]
			get {
				// Key for getTermsUrl, which no constructor argument sets from .NET.
				const string __id = "getTermsUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getWebUrl' and count(parameter)=0]"
		public virtual unsafe string? WebUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DipModel']/method[@name='getWebUrl' and count(parameter)=0]"
			[Register ("getWebUrl", "()Ljava/lang/String;", "GetGetWebUrlHandler")]
			get {
				// Key for getWebUrl, which, like TermsUrl and CardBackText, has no matching
				// constructor argument.
				const string __id = "getWebUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java result to a .NET string and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
