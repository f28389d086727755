/*
 * Wraps a Java wallet card object through JNI. Managed code can read the card's id, content
 * description, image, two long timestamps, icon messages and intents, and can write the card into
 * a Parcel. None of these values is stored on the managed side: each getter calls the Java object
 * through the static _members table, so every read is a new JNI call and, for objects, a new
 * wrapper or a lookup of an existing one. The nested Builder gathers the same values through
 * chained setters and returns a new card from Build. Setters that take strings or arrays first
 * copy them into Java objects and release those local references once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']"
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard", DoNotGenerateAcw=true)]
	public sealed partial class QuickAccessWalletCard : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		/// <summary>
		/// Member table for the card class. Every getter below resolves its Java method here by a
		/// name-and-signature string, so that string must match the Java method exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard", typeof (QuickAccessWalletCard));

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Fetches the static CREATOR field on every access and wraps it; the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the card's Java class, declared with new so it hides the base member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table; it is kept out of debugger and editor
		/// listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type of this binding
		/// level; the runtime uses them when it dispatches calls here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type stored in the member table, which is QuickAccessWalletCard.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java card by handle. The runtime reaches it through Builder.Build and
		/// through GetObject lookups.
		/// </summary>
		internal QuickAccessWalletCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getAvailableTimestamp' and count(parameter)=0]"
		public unsafe long AvailableTimestamp {
			[global::Android.Runtime.Register ("getAvailableTimestamp", "()J", "")]
			get {
				const string __id = "getAvailableTimestamp.()J";
				try {
					// The Java long comes back directly as a jlong. Each read calls into Java
					// again because nothing is cached.
					long __rsval = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rsval;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getCardId' and count(parameter)=0]"
		public unsafe string CardId {
			[global::Android.Runtime.Register ("getCardId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCardId.()Ljava/lang/String;";
				try {
					// Calls getCardId through virtual dispatch and gets back a local reference to
					// a Java string.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference; a null Java string gives null.
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getCardImage' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap CardImage {
			[global::Android.Runtime.Register ("getCardImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getCardImage.()Landroid/graphics/Bitmap;";
				try {
					// Calls getCardImage and gets back a reference to the Java Bitmap.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the Bitmap reference, and the wrapper takes over its release. A null
					// image gives null. Two reads may give the same wrapper if the runtime already
					// knows that Java object.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getContentDescription' and count(parameter)=0]"
		public unsafe string ContentDescription {
			[global::Android.Runtime.Register ("getContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getContentDescription.()Ljava/lang/String;";
				try {
					// Same pattern as CardId: a Java string reference comes back from
					// getContentDescription.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Copied into a managed string, with the local reference released as part of
					// the copy.
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getExpirationTimestamp' and count(parameter)=0]"
		public unsafe long ExpirationTimestamp {
			[global::Android.Runtime.Register ("getExpirationTimestamp", "()J", "")]
			get {
				const string __id = "getExpirationTimestamp.()J";
				try {
					// Returned by value like AvailableTimestamp; the getter adds no check on how
					// the two timestamps relate.
					long __rsval = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rsval;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getIconMessages' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIconMessages", "()[Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;", "")]
		public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage[] GetIconMessages ()
		{
			const string __id = "getIconMessages.()[Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;";
			try {
				// Calls getIconMessages, which returns a reference to a Java array of
				// CardIconMessage.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed array with each element
				// wrapped. The cast is needed because GetArray returns a general Array. Replacing
				// entries of the returned array does not replace them in the card.
				return (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='getIntents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIntents", "()[Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntent;", "")]
		public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.WalletCardIntent[] GetIntents ()
		{
			const string __id = "getIntents.()[Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntent;";
			try {
				// Calls getIntents and gets back a reference to a Java array of WalletCardIntent.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converted the same way as GetIconMessages, into a new managed array of wrappers.
				return (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.WalletCardIntent[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.WalletCardIntent));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two argument slots on the stack: the Parcel handle, then the flags as an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a zero handle; nothing on the managed side rejects it.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until writeToParcel returns.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		///  Provides fluent API to configure and create instances of <c><see cref="T:Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard" /></c>.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested builder class, named with the $ separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder", typeof (QuickAccessWalletCard.Builder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps a Java builder that already exists, which is how each setter's return value
			/// becomes a managed Builder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/constructor[@name='QuickAccessWalletCard.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound, the Java builder exists and no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance allocates the Java builder through the no-argument
					// constructor signature.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Binds the handle before FinishCreateInstance runs the Java constructor, so
					// the two are linked from then on.
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/constructor[@name='QuickAccessWalletCard.Builder' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.quickaccesswallet.QuickAccessWalletCard']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;)V", "")]
			public unsafe Builder (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard origin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null origin is sent as a zero handle; otherwise the Java constructor
					// receives the existing card to start from.
					__args [0] = new JniArgumentValue ((origin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;)V", ((object) this).GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;)V", this, __args);
				} finally {
					// Keeps origin reachable until both creation phases have used its handle.
					global::System.GC.KeepAlive (origin);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard Build ()
			{
				const string __id = "build.()Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;";
				try {
					// Calls build on the Java builder and gets back a reference to a card.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the card so it can be read through the getters above; the wrapper owns
					// the reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setAvailableTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setAvailableTimestamp", "(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetAvailableTimestamp (long availableTimestamp)
			{
				const string __id = "setAvailableTimestamp.(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long goes across as a jlong by value, with no reference to manage.
					__args [0] = new JniArgumentValue (availableTimestamp);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setCardId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCardId", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetCardId (string cardId)
			{
				const string __id = "setCardId.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				// NewString makes a Java string local reference from cardId before the try block,
				// so the finally block can always release it.
				var native_cardId = global::Android.Runtime.JNIEnv.NewString (cardId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument carries the Java string's handle, not the managed string.
					__args [0] = new JniArgumentValue (native_cardId);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only this local reference. If the Java builder keeps the string, its
					// own reference keeps the string alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setCardImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[global::Android.Runtime.Register ("setCardImage", "(Landroid/graphics/Bitmap;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetCardImage (global::Android.Graphics.Bitmap cardImage)
			{
				const string __id = "setCardImage.(Landroid/graphics/Bitmap;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null image is passed as a zero handle.
					__args [0] = new JniArgumentValue ((cardImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardImage).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Bitmap wrapper alive until setCardImage returns.
					global::System.GC.KeepAlive (cardImage);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setContentDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setContentDescription", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetContentDescription (string contentDescription)
			{
				const string __id = "setContentDescription.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				// Converted to a Java string before the try block, as in SetCardId.
				var native_contentDescription = global::Android.Runtime.JNIEnv.NewString (contentDescription);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_contentDescription);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local Java string once the setter has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentDescription);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setExpirationTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setExpirationTimestamp", "(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetExpirationTimestamp (long expirationTimestamp)
			{
				const string __id = "setExpirationTimestamp.(J)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed by value; the builder does not check it against the available
					// timestamp.
					__args [0] = new JniArgumentValue (expirationTimestamp);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setIconMessages' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.quickaccesswallet.CardIconMessage[]']]"
			[global::Android.Runtime.Register ("setIconMessages", "([Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetIconMessages (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage[] iconMessages)
			{
				const string __id = "setIconMessages.([Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				// NewArray builds a Java array that holds the Java handles of the managed
				// elements, so Java sees the same CardIconMessage objects and not copies of them.
				var native_iconMessages = global::Android.Runtime.JNIEnv.NewArray (iconMessages);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument is the Java array's handle.
					__args [0] = new JniArgumentValue (native_iconMessages);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and release run only for a non-null input, because a null
					// array leaves nothing to copy into.
					if (iconMessages != null) {
						// After the call, CopyArray writes the Java array's elements back into
						// iconMessages, so any element the Java side replaced shows up in the
						// caller's array.
						global::Android.Runtime.JNIEnv.CopyArray (native_iconMessages, iconMessages);
						// Releases the local Java array once the copy-back is done.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconMessages);
					}
					// Keeps the managed array, and with it the element wrappers, alive until the
					// call and the copy-back have finished.
					global::System.GC.KeepAlive (iconMessages);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='QuickAccessWalletCard.Builder']/method[@name='setIntents' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.quickaccesswallet.WalletCardIntent[]']]"
			[global::Android.Runtime.Register ("setIntents", "([Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntent;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder SetIntents (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.WalletCardIntent[] intents)
			{
				const string __id = "setIntents.([Lcom/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntent;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;";
				// Builds a Java array of the WalletCardIntent handles, as SetIconMessages does.
				var native_intents = global::Android.Runtime.JNIEnv.NewArray (intents);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_intents);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.QuickAccessWalletCard.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// For a null intents array, the copy-back and the release are both skipped.
					if (intents != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_intents, intents);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intents);
					}
					// Keeps intents alive until the Java call and the copy-back are complete.
					global::System.GC.KeepAlive (intents);
				}
			}
		}
	}
}
