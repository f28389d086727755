// Stand-in JVM behind JNIEnv and JniPeerMembers: handles map to objects, method ids are name+signature, calls go to C# classes playing Java classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace StandIn
{
	/// <summary>A Java class object (what a jclass handle points at).</summary>
	public sealed class JClass
	{
		internal JClass (string name)
		{
			Name = name;
		}

		public string Name { get; }

		/// <summary>The C# class playing it ([JavaClass]), or the managed type of a managed-only Java object.</summary>
		internal Type Type;

		public override string ToString () => Name;
	}

	/// <summary>
	/// The JVM's state and its calls. A Java object is a plain C# object: a Java-side class marked [JavaClass], a
	/// string, a boxed number, a list or array, or a managed Java.Lang.Object made with its default constructor (that
	/// one is its own Java object). A binding peer (a Java.Lang.Object made from a handle) is tied to the Java object
	/// behind the handle, one peer per Java object. Java-side classes are found in the loaded assemblies; on a miss the
	/// assembly <see cref="JavaSdksAssembly"/> is loaded once, as Android's class loader reads the app's classes.
	/// </summary>
	public static class Jvm
	{
		public const string JavaSdksAssembly = "JavaSdks";

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static long lastRef = 0x10000;
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<string, IntPtr> classRefs = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr> ();
		static readonly List<string> methodKeys = new List<string> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static int scannedCount;
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly Dictionary<string, Type> javaClasses = new Dictionary<string, Type> ();
		static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly Dictionary<Type, string[]> namesByType = new Dictionary<Type, string[]> ();
		static readonly Dictionary<(Type, string), MethodBase> methods = new Dictionary<(Type, string), MethodBase> ();
		static bool javaSdksLoaded;

		// ---- references ----

		/// <summary>A new reference (local and global alike) to a Java object; IntPtr.Zero for null.</summary>
		public static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				lastRef += 8;
				var handle = new IntPtr (lastRef);
				refs [handle] = target;
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var target))
					return target;
			}
			throw new InvalidOperationException ($"JNI ERROR: use of invalid or deleted reference 0x{handle.ToInt64 ():x}");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		public static int LiveRefs {
			get { lock (gate) return refs.Count; }
		}

		/// <summary>The Java object a value stands for: a peer's Java object; anything else as it is.</summary>
		public static object ToJava (object value) => value is IJavaObject peer ? Deref (peer.Handle) : value;

		// ---- peers ----

		/// <summary>Ties a managed peer to the Java object behind handle; returns the peer's own reference.</summary>
		public static IntPtr Bind (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var target = Deref (handle);
			var own = NewRef (target);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
			lock (gate) {
				if (!ReferenceEquals (target, peer) && !peers.ContainsKey (target))
					peers [target] = peer;
			}
			return own;
		}

		public static void Unbind (IJavaObject peer, IntPtr handle)
		{
			lock (gate) {
				if (refs.TryGetValue (handle, out var target) && peers.TryGetValue (target, out var known) && ReferenceEquals (known, peer))
					peers.Remove (target);
				refs.Remove (handle);
			}
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				return (T) PeerFor (Deref (handle), typeof (T));
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					DeleteRef (handle);
			}
		}

		/// <summary>
		/// The managed peer of a Java object as <paramref name="want"/>: the object itself if it is a managed one, the
		/// peer made before, or a new one of the most derived type registered for its Java class and supers (an
		/// interface or abstract class gets its invoker).
		/// </summary>
		public static object PeerFor (object target, Type want)
		{
			if (target == null)
				return null;
			if (target is IJavaObject && want.IsInstanceOfType (target))
				return target;
			lock (gate) {
				if (peers.TryGetValue (target, out var known) && want.IsInstanceOfType (known))
					return known;
			}
			var type = PeerTypeFor (target, want)
				?? throw new InvalidCastException ($"No managed peer for Java class '{NamesOf (target) [0]}' as {want.FullName}: the invoker or binding type its [Register] names is missing.");
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new MissingMethodException ($"{type.FullName} has no (IntPtr, JniHandleOwnership) constructor.");
			return Unwrap (() => ctor.Invoke (new object [] { NewRef (target), JniHandleOwnership.TransferLocalRef }));
		}

		static Type PeerTypeFor (object target, Type want)
		{
			foreach (var name in NamesOf (target))
				foreach (var type in RegisteredTypes (name))
					if (ConcretePeerType (type) is Type concrete && want.IsAssignableFrom (concrete))
						return concrete;
			return null;
		}

		static Type ConcretePeerType (Type type)
		{
			if (type.IsDefined (typeof (ObsoleteAttribute), false))
				return null;
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var connector = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
			var name = string.IsNullOrEmpty (connector) ? type.FullName + "Invoker" : connector.Split (',') [0].Trim ().Replace ('/', '+');
			return type.Assembly.GetType (name);
		}

		// ---- classes ----

		public static JClass Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JClass (name);
				return c;
			}
		}

		/// <summary>The global reference that JniType.PeerReference gives for a class name.</summary>
		internal static IntPtr ClassRef (string name)
		{
			lock (gate) {
				if (!classRefs.TryGetValue (name, out var handle))
					classRefs [name] = handle = NewRef (Class (name));
				return handle;
			}
		}

		public static JClass ClassOf (object target)
		{
			var c = Class (NamesOf (target) [0]);
			var type = target.GetType ();
			if (c.Type == null && (target is IJavaObject || IsJavaClass (type)))
				c.Type = type;
			return c;
		}

		public static bool IsInstanceOf (object target, JClass c) => c.Name == "java/lang/Object" || NamesOf (target).Contains (c.Name);

		/// <summary>The Java class names an object is an instance of, its own class first.</summary>
		public static string[] NamesOf (object target)
		{
			switch (target) {
			case string _: return new [] { "java/lang/String", "java/lang/CharSequence", "java/lang/Object" };
			case JClass _: return new [] { "java/lang/Class", "java/lang/Object" };
			case int _: return new [] { "java/lang/Integer", "java/lang/Number", "java/lang/Object" };
			case long _: return new [] { "java/lang/Long", "java/lang/Number", "java/lang/Object" };
			case double _: return new [] { "java/lang/Double", "java/lang/Number", "java/lang/Object" };
			case bool _: return new [] { "java/lang/Boolean", "java/lang/Object" };
			case Array _: return new [] { "java/lang/Object" };
			case IList _ when !(target is IJavaObject): return new [] { "java/util/ArrayList", "java/util/List", "java/util/Collection", "java/lang/Object" };
			}
			var type = target.GetType ();
			lock (gate) {
				if (namesByType.TryGetValue (type, out var known))
					return known;
			}
			var names = new List<string> ();
			if (IsJavaClass (type)) {
				for (var t = type; t != null; t = t.BaseType)
					if (t.GetCustomAttribute<JavaClassAttribute> (false) is JavaClassAttribute java) {
						names.Add (java.Name);
						names.AddRange (java.Supers);
					}
			} else {
				if (RegisteredName (type) == null)
					names.Add ("mono/" + type.FullName.Replace ('.', '/'));
				for (var t = type; t != null; t = t.BaseType)
					if (RegisteredName (t) is string name)
						names.Add (name);
				foreach (var i in type.GetInterfaces ())
					if (RegisteredName (i) is string name)
						names.Add (name);
			}
			names.Add ("java/lang/Object");
			var result = names.Distinct ().ToArray ();
			lock (gate)
				namesByType [type] = result;
			return result;
		}

		static string RegisteredName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>The Java class a managed type's instances are made as: its nearest [Register]ed type.</summary>
		internal static string JavaNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (RegisteredName (t) is string name)
					return name;
			return "java/lang/Object";
		}

		static bool IsJavaClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.IsDefined (typeof (JavaClassAttribute), false))
					return true;
			return false;
		}

		/// <summary>The C# class playing a Java class, or null.</summary>
		public static Type JavaClassType (string name)
		{
			Scan ();
			lock (gate) {
				if (javaClasses.TryGetValue (name, out var type))
					return type;
				if (javaSdksLoaded)
					return null;
				javaSdksLoaded = true;
			}
			try {
				Assembly.Load (new AssemblyName (JavaSdksAssembly));
			} catch (System.IO.FileNotFoundException) {
				return null;
			}
			return JavaClassType (name);
		}

		internal static void RegisterPackages (string[] names, Converter<string, Type>[] lookups)
		{
			lock (gate)
				for (int i = 0; i < names.Length; i++)
					packages.Add ((names [i], lookups [i]));
		}

		static List<Type> RegisteredTypes (string name)
		{
			Scan ();
			var result = new List<Type> ();
			List<(string Package, Converter<string, Type> Lookup)> lookups;
			lock (gate) {
				if (registered.TryGetValue (name, out var list))
					result.AddRange (list);
				lookups = packages.ToList ();
			}
			var slash = name.LastIndexOf ('/');
			var package = slash < 0 ? "" : name.Substring (0, slash);
			foreach (var (p, lookup) in lookups)
				if (p == package && lookup (name) is Type type && !result.Contains (type))
					result.Add (type);
			return result;
		}

		/// <summary>Reads [Register] and [JavaClass] types of assemblies loaded since the last scan.</summary>
		static void Scan ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			var registrations = new List<Type> ();
			lock (gate) {
				if (assemblies.Length == scannedCount)
					return;
				scannedCount = assemblies.Length;
				foreach (var assembly in assemblies) {
					if (!scanned.Add (assembly) || assembly.IsDynamic)
						continue;
					if (assembly != typeof (Jvm).Assembly && !assembly.GetReferencedAssemblies ().Any (r => r.Name == typeof (Jvm).Assembly.GetName ().Name))
						continue;
					Type[] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var type in types) {
						if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r) {
							if (!registered.TryGetValue (r.Name, out var list))
								registered [r.Name] = list = new List<Type> ();
							list.Add (type);
						}
						if (type.GetCustomAttribute<JavaClassAttribute> (false) is JavaClassAttribute java)
							javaClasses [java.Name] = type;
						if (type.FullName == "Java.Interop.__TypeRegistrations")
							registrations.Add (type);
					}
				}
			}
			foreach (var type in registrations)
				type.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		// ---- methods ----

		/// <summary>A method id for name+signature; fails like NoSuchMethodError when the class has no such method.</summary>
		public static IntPtr GetMethodID (JClass c, string name, string signature)
		{
			var type = c.Type ?? JavaClassType (c.Name);
			if (type != null && FindMethod (type, name, signature) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{signature} in class {c.Name}");
			var key = name + "." + signature;
			lock (gate) {
				if (!methodIds.TryGetValue (key, out var id)) {
					methodKeys.Add (key);
					methodIds [key] = id = new IntPtr (methodKeys.Count);
				}
				return id;
			}
		}

		internal static string MethodKey (IntPtr id)
		{
			lock (gate)
				return methodKeys [id.ToInt32 () - 1];
		}

		static MethodBase FindMethod (Type type, string name, string signature)
		{
			var key = (type, name + "." + signature);
			lock (gate) {
				if (methods.TryGetValue (key, out var known))
					return known;
			}
			MethodBase found = null;
			if (IsJavaClass (type)) {
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
				var candidates = name == "<init>"
					? type.GetConstructors (all).Cast<MethodBase> ()
					: Chain (type).SelectMany (t => t.GetMethods (all));
				found = candidates.FirstOrDefault (m => m.GetCustomAttributes<JavaMethodAttribute> ().Any (a => a.Name == name && a.Signature == signature));
			} else if (!type.IsInterface) {
				// Java calling into a managed object: the interface member registered under that name and signature.
				foreach (var iface in type.GetInterfaces ()) {
					var map = type.GetInterfaceMap (iface);
					for (int i = 0; i < map.InterfaceMethods.Length && found == null; i++) {
						var r = map.InterfaceMethods [i].GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && r.Name == name && r.Signature == signature)
							found = map.TargetMethods [i];
					}
					if (found != null)
						break;
				}
			}
			lock (gate)
				methods [key] = found;
			return found;
		}

		static IEnumerable<Type> Chain (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		/// <summary>Calls a Java method on a Java object with Java values, as Java code does; returns a Java value.</summary>
		public static object Call (object target, string name, string signature, params object[] args)
		{
			if (target == null)
				throw new NullReferenceException ($"java.lang.NullPointerException: {name}{signature} on null");
			var method = FindMethod (target.GetType (), name, signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{signature} in class {NamesOf (target) [0]}");
			return ToJava (Unwrap (() => method.Invoke (method.IsStatic ? null : target, Arguments (method, args))));
		}

		public static T Call<T> (object target, string name, string signature, params object[] args) => (T) Call (target, name, signature, args);

		public static object CallStatic (string className, string name, string signature, params object[] args)
		{
			var method = FindMethod (RequireClass (className), name, signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no static method {name}{signature} in class {className}");
			return ToJava (Unwrap (() => method.Invoke (null, Arguments (method, args))));
		}

		public static object GetStatic (string className, string name, string signature)
		{
			foreach (var t in Chain (RequireClass (className))) {
				foreach (var member in t.GetMembers (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
					var field = member.GetCustomAttribute<JavaFieldAttribute> ();
					if (field == null || field.Name != name || field.Signature != signature)
						continue;
					return ToJava (member is FieldInfo f ? f.GetValue (null) : ((PropertyInfo) member).GetValue (null));
				}
			}
			throw new MissingFieldException ($"java.lang.NoSuchFieldError: no static field {name} {signature} in class {className}");
		}

		public static object New (string className, string signature, params object[] args)
		{
			var ctor = FindMethod (RequireClass (className), "<init>", signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no constructor {signature} in class {className}");
			return Unwrap (() => ((ConstructorInfo) ctor).Invoke (Arguments (ctor, args)));
		}

		static Type RequireClass (string className) =>
			JavaClassType (className) ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {className} (no C# class plays it)");

		static object[] Arguments (MethodBase method, object[] args)
		{
			var parameters = method.GetParameters ();
			if (parameters.Length != args.Length)
				throw new ArgumentException ($"{method.DeclaringType}.{method.Name} takes {parameters.Length} arguments, not {args.Length}.");
			var result = new object [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				result [i] = ToParameter (args [i], parameters [i].ParameterType);
			return result;
		}

		/// <summary>A Java value as a C# parameter of the given type (a managed peer type gets the object's peer).</summary>
		public static object ToParameter (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value))
				return value;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return PeerFor (value, type);
			if (type.IsPrimitive && value is IConvertible)
				return Convert.ChangeType (value, type);
			return value;
		}

		static object Unwrap (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// ---- the JNI side: calls from the bindings ----

		/// <summary>Runs a call from managed code into Java; a Java throwable comes out as its managed peer.</summary>
		internal static object Jni (Func<object> call)
		{
			try {
				return call ();
			} catch (JavaThrowable e) {
				throw (Exception) PeerFor (e, typeof (Java.Lang.Throwable));
			}
		}

		internal static unsafe object Invoke (IntPtr self, string nameAndSignature, void* args)
		{
			var dot = nameAndSignature.IndexOf ('.');
			var name = nameAndSignature.Substring (0, dot);
			var signature = nameAndSignature.Substring (dot + 1);
			var target = Deref (self);
			var values = Decode (signature, args);
			return Jni (() => Call (target, name, signature, values));
		}

		internal static unsafe object InvokeStatic (string className, string nameAndSignature, void* args)
		{
			var dot = nameAndSignature.IndexOf ('.');
			var signature = nameAndSignature.Substring (dot + 1);
			var values = Decode (signature, args);
			return Jni (() => CallStatic (className, nameAndSignature.Substring (0, dot), signature, values));
		}

		internal static unsafe object Create (Type type, string signature, void* args)
		{
			var values = Decode (signature, args);
			return Jni (() => New (JavaNameOf (type), signature, values));
		}

		/// <summary>JValue* and JniArgumentValue* carry no length: the count and kinds come from the signature.</summary>
		internal static unsafe object[] Decode (string signature, void* args)
		{
			var kinds = new List<char> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				var kind = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (kind);
			}
			var values = new object [kinds.Count];
			var p = (byte*) args;
			for (int i = 0; i < values.Length; i++, p += 8) {
				values [i] = kinds [i] switch {
					'Z' => *p != 0,
					'B' => (sbyte) *p,
					'C' => *(char*) p,
					'S' => *(short*) p,
					'I' => *(int*) p,
					'J' => *(long*) p,
					'F' => *(float*) p,
					'D' => *(double*) p,
					_ => Deref (*(IntPtr*) p),
				};
			}
			return values;
		}
	}
}
