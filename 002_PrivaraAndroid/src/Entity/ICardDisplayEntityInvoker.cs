/*
 * Wraps a Java object that implements the card display entity interface, so managed code can read
 * its card colors, image sources and accent colors through JNI. Each property getter looks up its
 * Java method ID once against this instance's class reference and calls it. It then turns the
 * returned local reference into a managed object or string and takes ownership of that reference.
 * The static n_ methods run the other way: given a Java this pointer, they find the managed
 * implementation and return its property value as a JNI reference. Each Get…Handler method builds
 * its native-callable delegate on first request and caches it in a static field. The constructor
 * sets the class reference that every getter's lookup depends on, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Entity
{
	[global::Android.Runtime.RegisterAttribute ("com/eldevex/sdk/pays/entity/CardDisplayEntity", DoNotGenerateAcw=true)]
	internal class ICardDisplayEntityInvoker : Java.Lang.Object, global::Privara.Android.Entity.ICardDisplayEntity {
		/// <summary>
		/// Peer members keyed by the Java interface name; both java_class_ref and JniPeerMembers
		/// are derived from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/CardDisplayEntity", typeof (ICardDisplayEntityInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class, used by Validate for the instance check; unlike
			// class_ref it is shared by all instances and is not deleted in Dispose.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's own runtime class, captured in the constructor, not the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// instance: created in the constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Privara.Android.Entity.ICardDisplayEntity? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Resolves the handle to a managed ICardDisplayEntity; transfer decides who owns the
			// handle after the call.
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Example: a handle to an object whose class does not implement the interface throws
			// InvalidCastException, naming its actual class and the expected one.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.CardDisplayEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the delete, so the same
			// global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base call runs after class_ref is released and disposes the object handle
			// itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type fails
		/// before the base object takes it.
		/// </summary>
		public ICardDisplayEntityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference for later getters, and the local one is freed
			// at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the callback through which Java reads getCardForegroundColor from a
		/// managed implementation; null until the handler is first requested.
		/// </summary>
		static Delegate? cb_getCardForegroundColor;
#pragma warning disable 0169
		static Delegate GetGetCardForegroundColorHandler ()
		{
			// The first request builds the delegate with JNINativeWrapper.CreateDelegate, and
			// later requests return that same instance; the static field also keeps it referenced.
			if (cb_getCardForegroundColor == null)
				cb_getCardForegroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardForegroundColor);
			return cb_getCardForegroundColor;
		}

		static IntPtr n_GetCardForegroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this pointer still belongs to the Java caller; the !
			// assumes a managed peer exists for it.
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value goes back to Java as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.CardForegroundColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static because the ID is resolved against this instance's
		/// class_ref; zero means not resolved yet.
		/// </summary>
		IntPtr id_getCardForegroundColor;
		public global::Java.Lang.Integer CardForegroundColor {
			get {
				if (id_getCardForegroundColor == IntPtr.Zero)
					id_getCardForegroundColor = JNIEnv.GetMethodID (class_ref, "getCardForegroundColor", "()Ljava/lang/Integer;");
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// charge of releasing it. The ! only silences the nullable warning, so a Java null
				// still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getCardForegroundColor), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCardForegroundColorRes;
#pragma warning disable 0169
		static Delegate GetGetCardForegroundColorResHandler ()
		{
			if (cb_getCardForegroundColorRes == null)
				cb_getCardForegroundColorRes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardForegroundColorRes);
			return cb_getCardForegroundColorRes;
		}

		static IntPtr n_GetCardForegroundColorRes (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same callback pattern as the foreground color, reading the resource variant of the
			// color.
			return JNIEnv.ToLocalJniHandle (__this.CardForegroundColorRes);
		}
#pragma warning restore 0169

		IntPtr id_getCardForegroundColorRes;
		public global::Java.Lang.Integer CardForegroundColorRes {
			get {
				if (id_getCardForegroundColorRes == IntPtr.Zero)
					id_getCardForegroundColorRes = JNIEnv.GetMethodID (class_ref, "getCardForegroundColorRes", "()Ljava/lang/Integer;");
				// Same cached-ID call as CardForegroundColor, against getCardForegroundColorRes.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getCardForegroundColorRes), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCardImage;
#pragma warning disable 0169
		static Delegate GetGetCardImageHandler ()
		{
			if (cb_getCardImage == null)
				cb_getCardImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardImage);
			return cb_getCardImage;
		}

		static IntPtr n_GetCardImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Bitmap goes back as a local reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.CardImage);
		}
#pragma warning restore 0169

		IntPtr id_getCardImage;
		public global::Android.Graphics.Bitmap CardImage {
			get {
				if (id_getCardImage == IntPtr.Zero)
					id_getCardImage = JNIEnv.GetMethodID (class_ref, "getCardImage", "()Landroid/graphics/Bitmap;");
				// Result is wrapped as an Android.Graphics.Bitmap, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getCardImage), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCardImageDrawable;
#pragma warning disable 0169
		static Delegate GetGetCardImageDrawableHandler ()
		{
			if (cb_getCardImageDrawable == null)
				cb_getCardImageDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardImageDrawable);
			return cb_getCardImageDrawable;
		}

		static IntPtr n_GetCardImageDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardImageDrawable);
		}
#pragma warning restore 0169

		IntPtr id_getCardImageDrawable;
		public global::Android.Graphics.Drawables.Drawable CardImageDrawable {
			get {
				if (id_getCardImageDrawable == IntPtr.Zero)
					id_getCardImageDrawable = JNIEnv.GetMethodID (class_ref, "getCardImageDrawable", "()Landroid/graphics/drawable/Drawable;");
				// Drawable result, resolved and called in the same way as CardImage.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getCardImageDrawable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCardImageDrawableRes;
#pragma warning disable 0169
		static Delegate GetGetCardImageDrawableResHandler ()
		{
			if (cb_getCardImageDrawableRes == null)
				cb_getCardImageDrawableRes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardImageDrawableRes);
			return cb_getCardImageDrawableRes;
		}

		static IntPtr n_GetCardImageDrawableRes (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardImageDrawableRes);
		}
#pragma warning restore 0169

		IntPtr id_getCardImageDrawableRes;
		public global::Java.Lang.Integer CardImageDrawableRes {
			get {
				if (id_getCardImageDrawableRes == IntPtr.Zero)
					id_getCardImageDrawableRes = JNIEnv.GetMethodID (class_ref, "getCardImageDrawableRes", "()Ljava/lang/Integer;");
				// Integer result, following the same per-instance cached-ID pattern.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getCardImageDrawableRes), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCardImageUrl;
#pragma warning disable 0169
		static Delegate GetGetCardImageUrlHandler ()
		{
			if (cb_getCardImageUrl == null)
				cb_getCardImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardImageUrl);
			return cb_getCardImageUrl;
		}

		static IntPtr n_GetCardImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed value, because strings are converted
			// rather than wrapped as peers.
			return JNIEnv.NewString (__this.CardImageUrl);
		}
#pragma warning restore 0169

		IntPtr id_getCardImageUrl;
		public string? CardImageUrl {
			get {
				if (id_getCardImageUrl == IntPtr.Zero)
					id_getCardImageUrl = JNIEnv.GetMethodID (class_ref, "getCardImageUrl", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, takes over release of the returned reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCardImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAccentColor;
#pragma warning disable 0169
		static Delegate GetGetAccentColorHandler ()
		{
			if (cb_getAccentColor == null)
				cb_getAccentColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccentColor);
			return cb_getAccentColor;
		}

		static IntPtr n_GetAccentColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property is read through an IDisplayEntity cast, so the value comes from that
			// interface's member on the implementation.
			return JNIEnv.ToLocalJniHandle (((IDisplayEntity) __this).AccentColor);
		}
#pragma warning restore 0169

		IntPtr id_getAccentColor;
		/// <summary>
		/// Declared nullable, unlike the card-specific getters, and the call below has no
		/// null-forgiving operator.
		/// </summary>
		public global::Java.Lang.Integer? AccentColor {
			get {
				if (id_getAccentColor == IntPtr.Zero)
					id_getAccentColor = JNIEnv.GetMethodID (class_ref, "getAccentColor", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getAccentColor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAccentColorRes;
#pragma warning disable 0169
		static Delegate GetGetAccentColorResHandler ()
		{
			if (cb_getAccentColorRes == null)
				cb_getAccentColorRes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccentColorRes);
			return cb_getAccentColorRes;
		}

		static IntPtr n_GetAccentColorRes (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.ICardDisplayEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resource-variant counterpart of the accent-color callback, also read through
			// IDisplayEntity.
			return JNIEnv.ToLocalJniHandle (((IDisplayEntity) __this).AccentColorRes);
		}
#pragma warning restore 0169

		IntPtr id_getAccentColorRes;
		public global::Java.Lang.Integer? AccentColorRes {
			get {
				if (id_getAccentColorRes == IntPtr.Zero)
					id_getAccentColorRes = JNIEnv.GetMethodID (class_ref, "getAccentColorRes", "()Ljava/lang/Integer;");
				// Same lookup and ownership handling as AccentColor, with a possibly null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getAccentColorRes), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
