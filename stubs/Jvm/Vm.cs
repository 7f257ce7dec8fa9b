// Stand-in for the JVM under Android's runtime: its references (local and global), its classes
// and its method calls, with JNI's rules. Java objects are the JObject instances of stubs/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Jvm
{
	internal static class Vm
	{
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, JObject> references = new ();
		static long lastReference = 0x1000;
		static readonly Dictionary<string, JClass> classes = new ();
		static Dictionary<string, Type>? javaSide;

		// References. A handle is a number standing for a local or a global reference; a deleted one
		// no longer resolves.

		internal static IntPtr NewReference (JObject? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (lastReference += 8);
				references.Add (handle, value);
				return handle;
			}
		}

		internal static void DeleteReference (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				if (!references.Remove (handle))
					throw new InvalidOperationException ($"JNI DeleteRef called with an invalid reference 0x{handle:x}.");
		}

		internal static JObject? Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return references.TryGetValue (handle, out var value) ? value
					: throw new InvalidOperationException ($"JNI reference 0x{handle:x} is not valid: it was deleted or never made.");
		}

		// Classes.

		/// <summary>The Java class of this JNI name: one that stubs/ plays, found through [JavaClass].</summary>
		internal static JClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var known))
					return known;
				javaSide ??= typeof (Vm).Assembly.GetTypes ()
					.Where (t => t.IsDefined (typeof (JavaClassAttribute), false))
					.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ()!.Name);
				if (!javaSide.TryGetValue (name, out var type))
					throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");
				var super = type.IsInterface ? null : BaseJavaSide (type);
				var interfaces = type.GetInterfaces ()
					.Where (i => i.IsDefined (typeof (JavaClassAttribute), false))
					.Select (i => FindClass (i.GetCustomAttribute<JavaClassAttribute> ()!.Name)).ToArray ();
				var c = new JClass (name, super == null ? null : FindClass (super), interfaces, type.IsInterface ? null : type);
				classes [name] = c;
				c.AddJavaSide (type);
				return c;
			}
		}

		static string? BaseJavaSide (Type type)
		{
			for (var t = type.BaseType; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaClassAttribute> (false) is { } a)
					return a.Name;
			return null;
		}

		internal static JClass ClassOfJavaSide (Type type) => FindClass (type.GetCustomAttribute<JavaClassAttribute> (false)!.Name);

		/// <summary>Allocates an object of the class without running a constructor, as AllocObject.</summary>
		internal static JObject Allocate (JClass c)
		{
			var backing = c.Backing ?? throw new InvalidOperationException ($"java.lang.InstantiationException: {c.Name}");
			var value = (JObject) Activator.CreateInstance (backing, true)!;
			value.Class = c;
			return value;
		}

		internal static void Construct (JObject self, string signature, object?[] args)
		{
			var ctor = self.Class.FindCtor (signature)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {self.Class.Name}.<init>{signature}");
			ctor (self, args);
		}

		// Calls.

		/// <summary>Calls the method from the class given upward: from the object's own class for a
		/// virtual call, from another class for a non-virtual one.</summary>
		internal static object? Invoke (JClass start, JObject self, string id, object?[] args)
		{
			var body = start.FindMethod (id)
				?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {start.Name}.{id}");
			return body (self, args);
		}

		/// <summary>A virtual call made by the Java side: this.name(args).</summary>
		internal static object? Call (JObject self, string id, params object?[] args) => Invoke (self.Class, self, id, args);

		internal static string? CallString (JObject self, string id, params object?[] args) => ((JString?) Call (self, id, args))?.Value;

		/// <summary>Java's toString, called virtually.</summary>
		internal static string JavaToString (JObject self) => CallString (self, "toString.()Ljava/lang/String;")!;

		// JNI signatures and values.

		/// <summary>The kinds of a method's parameters: 'L' for any reference, else the primitive's letter.</summary>
		internal static List<char> ParameterKinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++)
				kinds.Add (Kind (signature, ref i));
			return kinds;
		}

		internal static char ReturnKind (string signature)
		{
			int i = signature.IndexOf (')') + 1;
			return Kind (signature, ref i);
		}

		static char Kind (string signature, ref int i)
		{
			bool array = false;
			while (signature [i] == '[') {
				array = true;
				i++;
			}
			char kind = signature [i];
			if (kind == 'L')
				i = signature.IndexOf (';', i);
			return array ? 'L' : kind;
		}

		internal static unsafe object?[] Decode (string signature, Java.Interop.JniArgumentValue* args)
		{
			var kinds = ParameterKinds (signature);
			var values = new object? [kinds.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = kinds [i] switch {
					'L' => Resolve (args [i].l),
					'Z' => args [i].z,
					'I' => args [i].i,
					'D' => args [i].d,
					var k => throw new NotSupportedException ($"JNI type '{k}' is not supported by the stand-in."),
				};
			return values;
		}

		/// <summary>Splits "name.signature" at its first dot.</summary>
		internal static string SignatureOf (string id) => id.Substring (id.IndexOf ('.') + 1);
	}
}
