// Stand-in for Mono.Android's Android.Runtime: JNIEnv and the binding attributes, over the stand-in JVM (StandIn.Jvm).
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable, IJavaPeerable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java calls into managed code go straight to the managed members here, so the marshal delegate is kept as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class TypeManager
	{
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) => Jvm.RegisterPackages (packages, lookups);

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}
	}

	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance == null ? null : (TResult) Jvm.PeerFor (Jvm.ToJava (instance), typeof (TResult));
	}

	/// <summary>A java.util.List as a managed list of peers.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList Items => (IList) Jvm.Deref (Handle);

		public int Count => Items.Count;

		public object this [int index] => Jvm.PeerFor (Items [index], typeof (Java.Lang.Object));
	}

	/// <summary>A java.util.List of T as the bindings read one: its items as T (peers for Java objects).</summary>
	public static class JavaList<T>
	{
		public static System.Collections.Generic.IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			try {
				if (!(Jvm.Deref (handle) is IList items))
					return null;
				var result = new System.Collections.Generic.List<T> (items.Count);
				foreach (var item in items)
					result.Add ((T) Jvm.ToParameter (item, typeof (T)));
				return result;
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Jvm.DeleteRef (handle);
			}
		}

		public static IntPtr ToLocalJniHandle (System.Collections.Generic.IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new System.Collections.Generic.List<object> (items.Count);
			foreach (var item in items)
				list.Add (Jvm.ToJava (item));
			return Jvm.NewRef (list);
		}
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (bool value) { this = default; z = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string text) => Jvm.NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			try {
				return Jvm.Deref (handle)?.ToString ();
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Jvm.DeleteRef (handle);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewRef (Jvm.ToJava (value));

		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteRef (handle);

		public static void DeleteGlobalRef (IntPtr handle) => Jvm.DeleteRef (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewRef (Jvm.Deref (handle));

		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.NewRef (Jvm.ClassOf (Jvm.Deref (handle)));

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle) =>
			handle == IntPtr.Zero || Jvm.IsInstanceOf (Jvm.Deref (handle), (JClass) Jvm.Deref (classHandle));

		public static string GetClassNameFromInstance (IntPtr handle) => Jvm.ClassOf (Jvm.Deref (handle)).Name.Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature) => Jvm.GetMethodID ((JClass) Jvm.Deref (classHandle), name, signature);

		static unsafe object Call (IntPtr handle, IntPtr methodId, JValue* args) => Jvm.Invoke (handle, Jvm.MethodKey (methodId), args);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => CallObjectMethod (handle, methodId, null);
		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => Jvm.NewRef (Call (handle, methodId, args));

		public static unsafe int CallIntMethod (IntPtr handle, IntPtr methodId) => CallIntMethod (handle, methodId, null);
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToInt32 (Call (handle, methodId, args));

		public static unsafe long CallLongMethod (IntPtr handle, IntPtr methodId) => CallLongMethod (handle, methodId, null);
		public static unsafe long CallLongMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToInt64 (Call (handle, methodId, args));

		public static unsafe double CallDoubleMethod (IntPtr handle, IntPtr methodId) => CallDoubleMethod (handle, methodId, null);
		public static unsafe double CallDoubleMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToDouble (Call (handle, methodId, args));

		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => CallBooleanMethod (handle, methodId, null);
		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* args) => (bool) Call (handle, methodId, args);

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId) => CallVoidMethod (handle, methodId, null);
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			try {
				if (!(Jvm.Deref (handle) is IList items))
					return null;
				var result = Array.CreateInstance (elementType, items.Count);
				for (int i = 0; i < items.Count; i++)
					result.SetValue (Jvm.ToParameter (items [i], elementType), i);
				return result;
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Jvm.DeleteRef (handle);
			}
		}

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var items = new object [array.Length];
			for (int i = 0; i < array.Length; i++)
				items [i] = Jvm.ToJava (array [i]);
			return Jvm.NewRef (items);
		}

		public static void CopyArray<T> (IntPtr handle, T[] destination)
		{
			var items = (IList) Jvm.Deref (handle);
			for (int i = 0; i < destination.Length && i < items.Count; i++)
				destination [i] = (T) Jvm.ToParameter (items [i], typeof (T));
		}
	}
}
