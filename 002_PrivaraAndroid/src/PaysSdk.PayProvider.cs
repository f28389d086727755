/*
 * Lets managed code hold a Java object known only through the PayProvider interface and call its
 * four methods. The constructor first checks that the handle is an instance of that Java type,
 * then keeps a global reference to the object's own class. Each instance method looks up its Java
 * method ID from that class once and caches it. The static n_ methods work in the other direction,
 * turning a call from Java into a call on the managed object. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android {

	/// <summary>
	/// <para>PayProviders names supported from the Sdk</para>
	/// </summary>
	/// <java-name>
	/// com/eldevex/sdk/pays/PaysSdk$PayProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/PaysSdk$PayProvider", DoNotGenerateAcw=true)]
	internal class IPaysSdkPayProviderInvoker : global::Java.Lang.Object, global::Privara.Android.IPaysSdkPayProvider {

		/// <summary>
		/// The table names the interface's Java type, and Validate checks handles against it rather
		/// than against the object's runtime class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/PaysSdk$PayProvider", typeof (IPaysSdkPayProviderInvoker));

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, created in the
		/// constructor, deleted in Dispose, and zero after disposal.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Privara.Android.IPaysSdkPayProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdkPayProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's actual Java class, so a wrong handle
			// fails at wrapping time rather than at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.PaysSdk.PayProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking and then zeroing the field means a second Dispose does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaysSdkPayProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame. Promoting it to a global reference lets it outlive this call, and the local
			// one is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_annotationType;
		/// <summary>
		/// The delegate is built once and reused, so every registration of the Java method shares
		/// one managed callback.
		/// </summary>
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
			return cb_annotationType;
		}
		IntPtr id_annotationType;

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// wrapper must not free it.
			global::Privara.Android.IPaysSdkPayProvider __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdkPayProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		public global::Java.Lang.Class AnnotationType ()
		{
			// Method IDs are cached per instance and looked up from the object's own class. The
			// first call pays for the lookup, and later calls reuse the ID.
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}
		IntPtr id_equals_Ljava_lang_Object_;

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Privara.Android.IPaysSdkPayProvider __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdkPayProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
			return __ret;
		}

		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}
		IntPtr id_hashCode;

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.IPaysSdkPayProvider __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdkPayProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}

		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
			return cb_toString;
		}
		IntPtr id_toString;

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.IPaysSdkPayProvider __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdkPayProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the Java string that is returned to the Java caller as a local
			// reference.
			return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
		}

		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned Java string reference after
			// copying its text.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
