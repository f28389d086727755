/*
 * Exposes the Java UserAddress class and its nested Builder to C# by forwarding every member
 * across JNI. Each call finds its Java method by a "name.signature" key in a static JniPeerMembers
 * table, passes arguments as JniArgumentValue entries, and wraps returned local references as
 * managed objects that take them over. A caller gets a Builder from NewBuilder or the public
 * constructor, chains the setters and calls Build to get a UserAddress, or gets one from an Intent
 * with FromIntent. The read-only properties then fetch each field from the Java object on every
 * access. The Builder's virtual methods are each paired with a static n_ callback, so Java calls
 * can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/UserAddress", DoNotGenerateAcw=true)]
	public sealed partial class UserAddress : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable, global::Android.Gms.Common.Internal.IReflectedParcelable {
		/// <summary>
		/// Reads the Java static field CREATOR through the lookup in _members each time the
		/// property is read. TransferLocalRef hands the local reference returned by GetObjectValue
		/// to the wrapper, so nothing is left to free here. The new modifier hides any inherited
		/// static Creator, so this name resolves to UserAddress's own field.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public new static global::Android.OS.IParcelableCreator Creator {
			get {
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for the Java UserAddress class, taken from the peer type held in
		/// _members. The new keyword keeps it separate from the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the inherited Java.Lang.Object machinery look up methods
		/// and fields on the UserAddress Java class rather than on the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// belongs to. The Java.Lang.Object base compares an instance against them to tell exactly
		/// this type from a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table for the Java UserAddress class. It pairs the JNI class name with the
		/// managed type and caches method and field IDs under the "name.signature" strings used
		/// below. Every UserAddress member goes through it, while Builder members use a table of
		/// their own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/UserAddress", typeof (UserAddress));

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. GetObject reaches it
		/// when a returned handle has no managed peer yet. transfer says whether the wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		internal UserAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Managed peer of the Java Builder. It is not sealed and its methods are virtual, each
		/// with a static callback and a handler named in its Register attribute. A managed subclass
		/// can therefore override them and still have calls from Java reach the override.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/UserAddress$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder needs its own table because its methods live on the nested Java class. A
			/// lookup through the outer _members would search UserAddress instead and find none of
			/// the builder's methods.
			/// </summary>
			static readonly JniPeerMembers _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/UserAddress$Builder", typeof (Builder));

			/// <summary>
			/// JNI class handle of the nested Java Builder class, read from this type's own table
			/// rather than from UserAddress's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Builder reference comes back from Java, as in SetAddress1 or NewBuilder.
			/// It is protected so a subclass can pass the same arguments on.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java Builder through its no-argument constructor. The base call starts
			/// with no handle so that the Java object can be made here and bound afterwards.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java side already created the object and bound this
				// managed peer during the base call. In that case no second Java instance is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Passing this.GetType() lets a managed subclass get an instance of its own
					// Java class rather than the plain Builder. The returned local reference is
					// handed to SetHandle, which takes ownership of it.
					var __r = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation of the Java object once the peer holds its handle. It
					// uses the same ()V signature as the start call, so both address one
					// constructor.
					_members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Holds the callback delegate for build once made. Repeated registration returns the
			/// same delegate, and the static field keeps it reachable while Java may call it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in Build's Register attribute. The runtime calls it when
			/// registering native methods for a managed subclass, and it wraps n_Build on first
			/// use.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build on an object whose managed type overrides Build.
			/// jnienv and native__this come from the JNI call, and the return value must be a
			/// reference Java can use.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the JNI caller's frame; the
				// wrapper must not release it.
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Build is virtual, so a managed override runs here. Its result is turned into a
				// new local reference for Java to receive.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java builder to produce a UserAddress from the values set so far. The
			/// managed side checks no fields first, so any rule about required values is enforced
			/// in Java.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress;", "GetBuildHandler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress Build ()
			{
				// The method name and JNI signature together form the key _members uses to find
				// and cache the method ID.
				const string __id = "build.()Lcom/google/android/gms/tapandpay/issuer/UserAddress;";
				try {
					// Build takes no arguments, so null is passed as the argument array.
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the local reference from the call to the returned
					// wrapper, so the finally block has nothing to free.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the setAddress1 callback. The handler below fills it once and
			/// then keeps returning it.
			/// </summary>
			static Delegate cb_setAddress1_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAddress1_Ljava_lang_String_Handler ()
			{
				if (cb_setAddress1_Ljava_lang_String_ == null)
					cb_setAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddress1_Ljava_lang_String_);
				return cb_setAddress1_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setAddress1. It converts the Java string argument, calls
			/// the virtual SetAddress1, and returns the resulting builder as a new local reference.
			/// </summary>
			static IntPtr n_SetAddress1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address1)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the text without taking ownership, since the argument reference
				// belongs to the Java caller.
				string address1 = JNIEnv.GetString (native_address1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAddress1 (address1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the first address line on the Java builder and returns the builder Java hands
			/// back. Calls can therefore be chained, as in
			/// NewBuilder().SetAddress1(a).SetLocality(b).Build().
			/// </summary>
			[global::Android.Runtime.Register ("setAddress1", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAddress1_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAddress1 (string address1)
			{
				const string __id = "setAddress1.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				// Creates a Java string that this method owns. A null address1 gives a null
				// reference, so Java receives null.
				var native_address1 = global::Android.Runtime.JNIEnv.NewString (address1);
				try {
					// One argument slot is allocated on the stack, so a call makes no heap
					// allocation for its arguments.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_address1);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string even when the call throws. Otherwise each call would
					// keep one local reference alive, and the JNI local reference table has a
					// fixed size.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address1);
				}
			}

			static Delegate cb_setAddress2_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAddress2_Ljava_lang_String_Handler ()
			{
				if (cb_setAddress2_Ljava_lang_String_ == null)
					cb_setAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAddress2_Ljava_lang_String_);
				return cb_setAddress2_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as n_SetAddress1, for the second address line.
			/// </summary>
			static IntPtr n_SetAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address2)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string address2 = JNIEnv.GetString (native_address2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAddress2 (address2));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Follows the SetAddress1 pattern for the second address line. Only the method key and
			/// the argument differ.
			/// </summary>
			[global::Android.Runtime.Register ("setAddress2", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAddress2_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAddress2 (string address2)
			{
				const string __id = "setAddress2.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_address2 = global::Android.Runtime.JNIEnv.NewString (address2);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_address2);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// As in SetAddress1, the Java string is released whether or not the call
					// succeeds.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address2);
				}
			}

			static Delegate cb_setAdministrativeArea_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAdministrativeArea_Ljava_lang_String_Handler ()
			{
				if (cb_setAdministrativeArea_Ljava_lang_String_ == null)
					cb_setAdministrativeArea_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdministrativeArea_Ljava_lang_String_);
				return cb_setAdministrativeArea_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setAdministrativeArea. The argument is copied to a managed
			/// string before the virtual setter runs.
			/// </summary>
			static IntPtr n_SetAdministrativeArea_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_administrativeArea)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string administrativeArea = JNIEnv.GetString (native_administrativeArea, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAdministrativeArea (administrativeArea));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the administrative area on the Java builder and returns the builder for
			/// chaining, with the same string handling as SetAddress1.
			/// </summary>
			[global::Android.Runtime.Register ("setAdministrativeArea", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetAdministrativeArea_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetAdministrativeArea (string administrativeArea)
			{
				const string __id = "setAdministrativeArea.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_administrativeArea = global::Android.Runtime.JNIEnv.NewString (administrativeArea);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_administrativeArea);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_administrativeArea);
				}
			}

			static Delegate cb_setCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
			{
				if (cb_setCountryCode_Ljava_lang_String_ == null)
					cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCountryCode_Ljava_lang_String_);
				return cb_setCountryCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setCountryCode. The result of the virtual call is returned
			/// as a new local reference.
			/// </summary>
			static IntPtr n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryCode)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string countryCode = JNIEnv.GetString (native_countryCode, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCountryCode (countryCode));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the country code on the Java builder. The value is passed as given, with no
			/// format check on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("setCountryCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetCountryCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetCountryCode (string countryCode)
			{
				const string __id = "setCountryCode.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_countryCode = global::Android.Runtime.JNIEnv.NewString (countryCode);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_countryCode);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local string reference made for the country code.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_countryCode);
				}
			}

			static Delegate cb_setLocality_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLocality_Ljava_lang_String_Handler ()
			{
				if (cb_setLocality_Ljava_lang_String_ == null)
					cb_setLocality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocality_Ljava_lang_String_);
				return cb_setLocality_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setLocality, following the n_SetAddress1 shape.
			/// </summary>
			static IntPtr n_SetLocality_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locality)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string locality = JNIEnv.GetString (native_locality, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLocality (locality));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the locality on the Java builder and returns the builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("setLocality", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetLocality_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetLocality (string locality)
			{
				const string __id = "setLocality.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_locality = global::Android.Runtime.JNIEnv.NewString (locality);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_locality);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_locality);
				}
			}

			static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setName. native__this is wrapped with DoNotTransfer as in
			/// the other callbacks.
			/// </summary>
			static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (name));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the name on the Java builder. A null name reaches Java as a null string
			/// reference.
			/// </summary>
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetName (string name)
			{
				const string __id = "setName.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static Delegate cb_setPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPhoneNumber_Ljava_lang_String_Handler ()
			{
				if (cb_setPhoneNumber_Ljava_lang_String_ == null)
					cb_setPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPhoneNumber_Ljava_lang_String_);
				return cb_setPhoneNumber_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setPhoneNumber.
			/// </summary>
			static IntPtr n_SetPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phoneNumber)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string phoneNumber = JNIEnv.GetString (native_phoneNumber, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPhoneNumber (phoneNumber));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the phone number on the Java builder. The text is passed as given, with no
			/// parsing on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("setPhoneNumber", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetPhoneNumber_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetPhoneNumber (string phoneNumber)
			{
				const string __id = "setPhoneNumber.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_phoneNumber = global::Android.Runtime.JNIEnv.NewString (phoneNumber);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_phoneNumber);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_phoneNumber);
				}
			}

			static Delegate cb_setPostalCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPostalCode_Ljava_lang_String_Handler ()
			{
				if (cb_setPostalCode_Ljava_lang_String_ == null)
					cb_setPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPostalCode_Ljava_lang_String_);
				return cb_setPostalCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setPostalCode, the last of the eight builder callbacks.
			/// </summary>
			static IntPtr n_SetPostalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_postalCode)
			{
				global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string postalCode = JNIEnv.GetString (native_postalCode, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPostalCode (postalCode));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the postal code on the Java builder. Like every other setter, it frees its Java
			/// string in the finally block.
			/// </summary>
			[global::Android.Runtime.Register ("setPostalCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "GetSetPostalCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder SetPostalCode (string postalCode)
			{
				const string __id = "setPostalCode.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
				var native_postalCode = global::Android.Runtime.JNIEnv.NewString (postalCode);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_postalCode);
					var __rm = _members_com_google_android_gms_tapandpay_issuer_UserAddress_Builder.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postalCode);
				}
			}
		}

		/// <summary>
		/// Gets a UserAddress out of an Intent by calling the static Java method fromIntent. What
		/// the Intent must contain, and what is returned when it holds no address, is decided on
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("fromIntent", "(Landroid/content/Intent;)Lcom/google/android/gms/tapandpay/issuer/UserAddress;", "")]
		public static unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress FromIntent (global::Android.Content.Intent data)
		{
			const string __id = "fromIntent.(Landroid/content/Intent;)Lcom/google/android/gms/tapandpay/issuer/UserAddress;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Intent is sent as a null reference instead of throwing on the managed
				// side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Intent reachable until the call returns, so its handle cannot
				// be released while Java still reads it.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Static factory for a Builder. It goes through the Java static method, while the public
		/// Builder constructor calls the Java constructor directly.
		/// </summary>
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;", "")]
		public static unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;";
			try {
				// No arguments, so the static call gets null for its argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.UserAddress.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Every getter calls its Java accessor on each read. Nothing is cached on the managed
		/// side, so repeated reads cross JNI again.
		/// </summary>
		public unsafe string Address1 {
			[global::Android.Runtime.Register ("getAddress1", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress1.()Ljava/lang/String;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, frees the local reference. A null Java result becomes
					// null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as Address1, for the second address line.
		/// </summary>
		public unsafe string Address2 {
			[global::Android.Runtime.Register ("getAddress2", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress2.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Address3, Address4 and Address5 have getters, but the Builder above offers setters only
		/// for Address1 and Address2.
		/// </summary>
		public unsafe string Address3 {
			[global::Android.Runtime.Register ("getAddress3", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Address4 {
			[global::Android.Runtime.Register ("getAddress4", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress4.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Address5 {
			[global::Android.Runtime.Register ("getAddress5", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAddress5.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the administrative area, the value SetAdministrativeArea sets on the builder.
		/// </summary>
		public unsafe string AdministrativeArea {
			[global::Android.Runtime.Register ("getAdministrativeArea", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAdministrativeArea.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// CompanyName, EmailAddress and SortingCode are readable here, but Builder has no setter
		/// for any of them.
		/// </summary>
		public unsafe string CompanyName {
			[global::Android.Runtime.Register ("getCompanyName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCompanyName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the country code set through SetCountryCode, returned as the Java string with no
		/// conversion.
		/// </summary>
		public unsafe string CountryCode {
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCountryCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string EmailAddress {
			[global::Android.Runtime.Register ("getEmailAddress", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEmailAddress.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The only non-string property. The Java boolean comes back as a bool directly, so there
		/// is no reference to free.
		/// </summary>
		public unsafe bool IsPostBox {
			[global::Android.Runtime.Register ("isPostBox", "()Z", "")]
			get {
				const string __id = "isPostBox.()Z";
				try {
					// There is no setter for this flag on the Builder, so its value comes from
					// whatever the Java object holds.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Getters from here on follow the same string pattern as Address1.
		/// </summary>
		public unsafe string Locality {
			[global::Android.Runtime.Register ("getLocality", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocality.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string PhoneNumber {
			[global::Android.Runtime.Register ("getPhoneNumber", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPhoneNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the postal code, one of the eight fields the Builder can set.
		/// </summary>
		public unsafe string PostalCode {
			[global::Android.Runtime.Register ("getPostalCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPostalCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the sorting code, a field with no matching Builder setter.
		/// </summary>
		public unsafe string SortingCode {
			[global::Android.Runtime.Register ("getSortingCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSortingCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Writes this address into a Parcel by calling the Java writeToParcel. As an override of
		/// the safe-parcelable base, managed callers of WriteToParcel reach the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null Parcel is passed as a null reference; the managed side does not check it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (@out);
			}
		}
	}
}
