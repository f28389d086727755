/*
 * Exposes the Java CardIconMessage parcelable to managed code: a message carries an icon number, a
 * text message and an array of condition codes, and can be written to a Parcel. Every member
 * forwards through JNI. Builder creates a Java builder object, each setter passes one value to
 * Java and returns the builder wrapper Java hands back, and Build returns the finished message.
 * Condition holds named integer codes from 0 to 4. IConditionInvoker wraps a Java object of the
 * Condition class, looks up each Java method ID on its first call and caches it on the instance.
 * Each type resolves its members through its own static JniPeerMembers, keyed by the JNI class
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']"
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage", DoNotGenerateAcw=true)]
	public sealed partial class CardIconMessage : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/method[@name='CREATOR']"
		public static new global::Android.OS.IParcelableCreator? Creator {
			// Reads the Java static CREATOR field on every access instead of caching it;
			// TransferLocalRef hands the local reference returned by GetObjectValue to the
			// wrapper, which then owns and releases it.
			[Register ("CREATOR")]
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Caches the JNI class lookup and the method and field IDs for the Java class; every
		/// instance call in this class finds its target by a "name.signature" string through this
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage", typeof (CardIconMessage));

		/// <summary>
		/// Returns this class's members rather than the parent's, so base-class machinery resolves
		/// calls against CardIconMessage.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdClass, tells the runtime which managed type and Java class this
		/// binding type stands for, for its dispatch checks.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The new modifier hides the parent's static class_ref, so code in this type gets the
		/// CardIconMessage Java class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the reference it is given.
		/// </summary>
		internal CardIconMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Condition", DoNotGenerateAcw=true)]
		public abstract class Condition : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']/field[@name='NFC_OFF']"
			[Register ("NFC_OFF")]
			public const int NfcOff = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']/field[@name='NFC_ON']"
			[Register ("NFC_ON")]
			public const int NfcOn = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']/field[@name='PHONE_LOCKED']"
			[Register ("PHONE_LOCKED")]
			public const int PhoneLocked = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']/field[@name='TRUE']"
			[Register ("TRUE")]
			public const int True = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Condition']/field[@name='UNKNOWN_CONDITION']"
			[Register ("UNKNOWN_CONDITION")]
			public const int UnknownCondition = (int) 0;

			/// <summary>
			/// Internal, so code outside this assembly cannot derive from or create Condition. Its
			/// codes are C# const values compiled into callers, so reading NfcOn (2) or PhoneLocked
			/// (4) never touches JNI.
			/// </summary>
			internal Condition ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='ConditionConsts']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Condition", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Condition' type. This type will be removed in a future release.", true)]
		public abstract class ConditionConsts : global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Condition {

			/// <summary>
			/// The private constructor stops any type from deriving from ConditionConsts, and the
			/// Obsolete attribute with error set to true makes every use of the type a compile
			/// error; it registers the same Java class as Condition.
			/// </summary>
			private ConditionConsts ()
			{
			}
		}


		/// <summary>
		/// Wraps a Java object of the Condition class so managed code can use it as ICondition,
		/// with calls in both directions going through JNI.
		/// </summary>
		[Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Condition", DoNotGenerateAcw=true)]
		internal class IConditionInvoker : global::Java.Lang.Object, global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition {

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which can be a subclass
			/// of Condition; created in the constructor, released in Dispose, and the class every
			/// method ID below is looked up on.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for the handle, reusing one if it exists; transfer decides
			/// who owns the reference afterwards.
			/// </summary>
			public static new global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle to an object that is not a Condition
			/// throws InvalidCastException, naming both class names, before any wrapper holds it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tapandpay.quickaccesswallet.CardIconMessage.Condition"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: zeroing the field means a second
			/// Dispose skips the delete, and base.Dispose then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			/// is promoted to a global one to outlive this call and the local one is freed at once.
			/// Handle is usable here because the base constructor has already stored it.
			/// </summary>
			public IConditionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created on the first request and kept in a static field, so every later request
			/// reuses the same delegate and it stays reachable while native code holds a pointer to
			/// it.
			/// </summary>
			static Delegate cb_annotationType;

			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return (Delegate) cb_annotationType;
			}

			/// <summary>
			/// Entry point for calls from Java: finds the managed peer without taking ownership,
			/// since the reference belongs to the calling Java frame, then returns the result as a
			/// new local reference for Java to own.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}

			/// <summary>
			/// Zero means the method ID has not been looked up yet; it is set on the first call and
			/// reused afterwards.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// Resolves the method ID against this instance's class_ref on the first call, then
			/// calls it; the returned local reference is handed to the Class wrapper.
			/// </summary>
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate cb_equals_Ljava_lang_Object_;

			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return (Delegate) cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both references belong to the calling Java frame, so neither is transferred; the
			/// comparison is the managed Equals of the peer.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Calls Java equals on the wrapped object, so the result is Java's notion of equality
			/// rather than managed reference equality.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");

				// A one-slot argument array on the stack, with no heap allocation; it only has to
				// live for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;

			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return (Delegate) cb_hashCode;
			}

			/// <summary>
			/// Java callback that returns the managed peer's GetHashCode result to Java.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}

			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java hashCode of the wrapped object, with the method ID cached after the
			/// first call like the other methods here.
			/// </summary>
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate cb_toString;

			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return (Delegate) cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.ICondition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString builds a Java string from the managed result and returns it as a local
				// reference for the Java caller.
				return JNIEnv.NewString (__this.ToString ());
			}

			IntPtr id_toString;
			public unsafe string? ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed one and releases the local
				// reference, so the result can be null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Condition class itself, used only by Validate; it differs from the instance
			/// field class_ref, which is the object's actual runtime class.
			/// </summary>
			private static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Keyed by the Condition class name but tied to the invoker type, so the runtime can
			/// create this type when it needs an ICondition for a Java object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Condition", typeof (IConditionInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the per-instance runtime class rather than the static Condition class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Member cache for the Java Builder class; each Builder call below finds its method
			/// through it by name and signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, for example the one returned by each setter.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/constructor[@name='CardIconMessage.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when this peer is being bound to a Java object that
				// already exists; creating a second Java object would leave one of them
				// unreferenced.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The three steps stay in this order: the Java object is created, its local
					// reference is stored on this peer, then construction is completed with the
					// same signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/constructor[@name='CardIconMessage.Builder' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.quickaccesswallet.CardIconMessage']]"
			[Register (".ctor", "(Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)V", "")]
			public unsafe Builder (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage origin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passes origin as the one argument to the Java copy constructor, which builds
					// the new builder from an existing message.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (origin);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)V", this, __args);
				} finally {
					// Keeps the origin wrapper, and so its Java reference, alive until the JNI
					// call has finished, since after packing only the raw handle is left in the
					// argument array.
					GC.KeepAlive (origin);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage Build ()
			{
				try {
					// Virtual call on the Java builder; the returned local reference is owned by a
					// new or reused CardIconMessage wrapper, and the result is asserted non-null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/method[@name='setConditions' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("setConditions", "([I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder SetConditions (int[] conditions)
			{
				// Copies the managed array into a new Java int[], so passing {1, 3} gives Java an
				// int[2] holding 1 and 3; the returned builder wraps whatever object Java returns.
				IntPtr native_conditions = JNIEnv.NewArray (conditions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_conditions);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setConditions.([I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// After the call, the Java array is copied back into the caller's array, so
					// any change Java made to the elements shows up there, and only then is the
					// local reference freed; both steps are skipped for a null array.
					if (conditions != null) {
						JNIEnv.CopyArray (native_conditions, conditions);
						JNIEnv.DeleteLocalRef (native_conditions);
					}
					// Keeps the managed array alive until the JNI work above has finished.
					GC.KeepAlive (conditions);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIcon", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder SetIcon (int icon)
			{
				// The icon is passed by value as a Java int, so there is nothing to free
				// afterwards.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (icon);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setIcon.(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/class[@name='Builder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMessage", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder SetMessage (string? message)
			{
				// Converts the managed string to a Java local reference, which the finally block
				// deletes whether the call returns or throws.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setMessage.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/method[@name='getConditions' and count(parameter)=0]"
		[Register ("getConditions", "()[I", "")]
		public unsafe int[] GetConditions ()
		{
			// GetArray copies the Java int[] into a new managed array and releases the local
			// reference, so changing the returned array does not change the message.
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConditions.()[I", this, null);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/method[@name='getIcon' and count(parameter)=0]"
		public unsafe int Icon {
			[Register ("getIcon", "()I", "")]
			get {
				try {
					// Fetched from Java on every access and never cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getIcon.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string? Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				try {
					// Fetches and converts the Java string on every access; the result can be
					// null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='CardIconMessage']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// The flags are cast to int because the Java method takes a plain int; dest is kept
			// alive until the call has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

	}
}
