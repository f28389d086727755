// Stand-in for Java.Interop: peer members and JNI values, dispatching to the stand-in JVM (StandIn.Jvm).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Holds only the handle; Java.Interop's JniObjectReference also records the reference type
	/// (local, global or weak global) and exposes IsValid.
	/// </summary>
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Constructors here cover bool, int, long, double, IntPtr and peers; Java.Interop's struct
	/// also takes sbyte, char, short, float and JniObjectReference.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public JniObjectReference PeerReference => new JniObjectReference (Jvm.ClassRef (Name));
	}

	/// <summary>A bound Java class's members, called by "name.signature" as the generated bindings do.</summary>
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Makes the Java object (the Java-side class registered for the type's nearest [Register] name) and runs its constructor.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (Jvm.NewRef (Jvm.Create (declaringType, constructorSignature, parameters)));

			/// <summary>The constructor already ran in <see cref="StartCreateInstance"/>.</summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			static object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jvm.Invoke (self.PeerReference.Handle, encodedMember, parameters);

			static JniObjectReference Object (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (Jvm.NewRef (Call (encodedMember, self, parameters)));

			/// <summary>
			/// The virtual, abstract and nonvirtual forms all look the method up on the object's
			/// own class here; in Java.Interop the nonvirtual forms call the declaring class's
			/// implementation through CallNonvirtual…Method, skipping overrides.
			/// </summary>
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Object (encodedMember, self, parameters);

			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters));
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters));
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters));

			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Call (encodedMember, self, parameters));

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);

			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble (Call (encodedMember, self, parameters));

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (Jvm.NewRef (Jvm.InvokeStatic (members.JniPeerTypeName, encodedMember, parameters)));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var dot = encodedMember.IndexOf ('.');
				var value = Jvm.Jni (() => Jvm.GetStatic (members.JniPeerTypeName, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1)));
				return new JniObjectReference (Jvm.NewRef (value));
			}
		}
	}
}
