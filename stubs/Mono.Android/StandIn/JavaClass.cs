// Stand-in JVM: the attributes by which plain C# classes play Java classes, and the Java throwables they throw.
using System;

namespace StandIn
{
	/// <summary>
	/// Marks a plain C# class as playing the Java class <see cref="Name"/>; <see cref="Supers"/> are the Java classes and
	/// interfaces it extends or implements (the C# base class's own [JavaClass] names count too).
	/// </summary>
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name, params string[] supers)
		{
			Name = name;
			Supers = supers;
		}

		public string Name { get; }
		public string[] Supers { get; }
	}

	/// <summary>
	/// A Java method (or constructor, named "&lt;init&gt;") by Java name and JNI signature. Several may stand on one C#
	/// method, as a Java class has bridge methods for covariant returns.
	/// </summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>A static Java field by name and JNI type, on a static C# field or property.</summary>
	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class JavaFieldAttribute : Attribute
	{
		public JavaFieldAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>
	/// java.lang.Throwable on the Java side: Java-side code throws these (or hands them to Rx errors); at the JNI
	/// boundary they turn into their managed peers (Java.Lang.Throwable and subclasses).
	/// </summary>
	[JavaClass ("java/lang/Throwable")]
	public class JavaThrowable : Exception
	{
		public JavaThrowable (string message) : base (message)
		{
		}

		[JavaMethod ("getMessage", "()Ljava/lang/String;")]
		public string GetMessage () => Message;
	}

	[JavaClass ("java/lang/RuntimeException", "java/lang/Exception")]
	public class JavaRuntimeException : JavaThrowable
	{
		public JavaRuntimeException (string message) : base (message)
		{
		}
	}

	[JavaClass ("java/lang/IllegalStateException")]
	public class IllegalStateException : JavaRuntimeException
	{
		public IllegalStateException (string message) : base (message)
		{
		}
	}

	[JavaClass ("java/lang/IllegalArgumentException")]
	public class IllegalArgumentException : JavaRuntimeException
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}
