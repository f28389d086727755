// Stand-in for Mono.Android's java.lang and java.util peers: managed classes over the stand-in JVM (StandIn.Jvm).
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang
{
	/// <summary>
	/// java.lang.Object. Made with <c>new</c> it is its own Java object; made from a handle (or given one by
	/// SetHandle) it is the managed peer of the Java object behind that handle.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
			Handle = Jvm.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = Jvm.Bind (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = Jvm.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			Jvm.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Jvm.GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Jvm.GetObject<T> (handle, transfer);

		/// <summary>Java's toString of the object behind the peer (a Java string is its own text).</summary>
		public override string ToString ()
		{
			var target = Jvm.Deref (Handle);
			return target == null || ReferenceEquals (target, this) ? base.ToString () : target.ToString ();
		}

		/// <summary>
		/// Only int converts implicitly here; Mono.Android's Object also has implicit conversions
		/// from bool, long, double, string and the other primitives.
		/// </summary>
		public static implicit operator Object (int value) => new Integer (value);
	}

	/// <summary>java.lang.Throwable: a .NET exception whose message comes from its Java object when it has one.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		readonly string message;

		public Throwable (string message) : base (message)
		{
			this.message = message;
			Handle = Jvm.NewRef (this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = Jvm.Bind (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		public override string Message {
			get {
				var target = Jvm.Deref (Handle);
				return target == null || ReferenceEquals (target, this)
					? message
					: (string) Jvm.Call (target, "getMessage", "()Ljava/lang/String;");
			}
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = Jvm.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			Jvm.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (string message) : base (message)
		{
		}

		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message)
		{
		}

		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number ()
		{
		}

		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public abstract int IntValue ();

		public abstract double DoubleValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			value = Convert.ToInt32 (Jvm.Deref (Handle));
		}

		public override int IntValue () => value;

		public override double DoubleValue () => value;

		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		readonly double value;

		public Double (double value)
		{
			this.value = value;
		}

		Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			value = Convert.ToDouble (Jvm.Deref (Handle));
		}

		/// <summary>
		/// Java's intValue gives 0 for NaN and clamps out-of-range values to the int limits; this
		/// C# cast leaves those cases unspecified.
		/// </summary>
		public override int IntValue () => (int) value;

		public override double DoubleValue () => value;

		/// <summary>
		/// Whole values print without a fraction here (1.0 gives "1"), while Java's Double.toString
		/// gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool value;

		Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			value = Convert.ToBoolean (Jvm.Deref (Handle));
		}

		public bool BooleanValue () => value;
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public string Name => ((JClass) Jvm.Deref (Handle)).Name.Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject
	{
		Class AnnotationType ();
		bool Equals (Object obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (long milliseconds)
		{
			Time = milliseconds;
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; set; }
	}

	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
	public class LinkedHashMap : Java.Lang.Object
	{
		protected LinkedHashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
