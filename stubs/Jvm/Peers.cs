// Stand-in for Android's type map and its Java callable wrappers: which managed type stands for
// which Java class, and the Java class made at first use for a managed type that no [Register]
// names (a user's subclass, or a user's class implementing a bound Java interface).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Jvm
{
	internal static class Peers
	{
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly object gate = new ();
		static readonly Dictionary<Type, JClass> classOf = new ();
		static Dictionary<string, List<Type>>? typeMap;

		/// <summary>Stands for the JNIEnv* that Java hands to a native method.</summary>
		static readonly IntPtr jniEnv = (IntPtr) 1;

		static Peers ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, _) => { lock (gate) typeMap = null; };
		}

		internal static RegisterAttribute? Registration (Type type) => type.GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>A managed type's Java class: the one its own [Register] names, else one made for it.</summary>
		internal static JClass ClassOf (Type type)
		{
			lock (gate) {
				if (classOf.TryGetValue (type, out var known))
					return known;
				var c = Registration (type) is { } r ? Vm.FindClass (r.Name) : MakeCallableWrapper (type);
				classOf [type] = c;
				return c;
			}
		}

		/// <summary>As Android's build does: the superclass is the nearest registered base's class, the
		/// interfaces are the registered ones the type implements, and each registered method that it
		/// overrides or implements, whose [Register] names a connector, calls the managed code.</summary>
		static JClass MakeCallableWrapper (Type type)
		{
			var registeredBase = type.BaseType!;
			while (Registration (registeredBase) == null)
				registeredBase = registeredBase.BaseType!;
			var super = ClassOf (registeredBase);
			var interfaces = type.GetInterfaces ().Where (i => Registration (i) != null).ToArray ();
			var c = new JClass ("mono/" + type.FullName!.Replace ('.', '/').Replace ('+', '_'), super,
				interfaces.Select (i => Vm.FindClass (Registration (i)!.Name)).ToArray (), super.Backing);
			for (var t = type; t != registeredBase; t = t.BaseType!)
				foreach (var m in t.GetMethods (Declared))
					if (m.IsVirtual && m.GetBaseDefinition ().DeclaringType != t && Overridden (m) is var (register, declaring))
						c.Methods.TryAdd (register.Name + "." + register.Signature, Connector (register, declaring));
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ())
					if (m.GetCustomAttribute<RegisterAttribute> () is { Connector.Length: > 0 } register)
						c.Methods.TryAdd (register.Name + "." + register.Signature, Connector (register, i));
			return c;
		}

		/// <summary>The nearest registered method that m overrides, with its declaring type.</summary>
		static (RegisterAttribute, Type)? Overridden (MethodInfo m)
		{
			var parameters = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var b = m.DeclaringType!.BaseType; b != null; b = b.BaseType)
				if (b.GetMethod (m.Name, Declared, null, parameters, null)?.GetCustomAttribute<RegisterAttribute> () is { } register)
					return string.IsNullOrEmpty (register.Connector) ? null : (register, b);
			return null;
		}

		/// <summary>A Java method that calls the delegate from the connector (a static Get...Handler on
		/// the declaring type, or on the type after the colon) with the JNI arguments.</summary>
		static JavaBody Connector (RegisterAttribute register, Type declaring)
		{
			var parts = register.Connector!.Split (':', 2);
			var owner = parts.Length == 1 ? declaring
				: Type.GetType (parts [1]) ?? declaring.Assembly.GetType (parts [1].Split (',') [0])
				?? throw new TypeLoadException ($"Connector type '{parts [1]}' is not found.");
			var getHandler = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, parts [0]);
			var kinds = Vm.ParameterKinds (register.Signature!);
			char returns = Vm.ReturnKind (register.Signature!);
			return (self, args) => {
				var handler = (Delegate) getHandler.Invoke (null, null)!;
				var jni = new object? [args.Length + 2];
				jni [0] = jniEnv;
				jni [1] = Vm.NewReference (self);
				for (int i = 0; i < args.Length; i++)
					jni [i + 2] = kinds [i] == 'L' ? Vm.NewReference ((JObject?) args [i]) : args [i];
				try {
					var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
					if (returns != 'L')
						return result;
					var value = Vm.Resolve ((IntPtr) result!);
					Vm.DeleteReference ((IntPtr) result!);
					return value;
				} finally {
					Vm.DeleteReference ((IntPtr) jni [1]!);
					for (int i = 0; i < args.Length; i++)
						if (kinds [i] == 'L')
							Vm.DeleteReference ((IntPtr) jni [i + 2]!);
				}
			};
		}

		/// <summary>The type of a new peer for a Java object wanted as <paramref name="wanted"/>: the managed
		/// type its class was made for, as Android's type map gives it; else the most derived registered
		/// type of its class (then of its interfaces) that is one, an abstract type or interface giving
		/// its invoker; failing all, the wanted type's own invoker.</summary>
		internal static Type PeerType (JClass c, Type wanted)
		{
			lock (gate)
				if (classOf.FirstOrDefault (p => p.Value == c && Registration (p.Key) == null).Key is { } made && wanted.IsAssignableFrom (made))
					return made;
			var map = TypeMap ();
			var interfaces = new List<JClass> ();
			for (var k = c; k != null; k = k.Super) {
				if (Pick (map, k.Name, wanted) is { } found)
					return found;
				interfaces.AddRange (k.Interfaces);
			}
			for (int i = 0; i < interfaces.Count; i++) {
				if (Pick (map, interfaces [i].Name, wanted) is { } found)
					return found;
				interfaces.AddRange (interfaces [i].Interfaces);
			}
			return wanted.IsAbstract ? Invoker (wanted) : wanted;
		}

		static Type? Pick (Dictionary<string, List<Type>> map, string name, Type wanted)
		{
			if (!map.TryGetValue (name, out var types))
				return null;
			var fits = types.Where (wanted.IsAssignableFrom).ToList ();
			return fits.FirstOrDefault (t => !t.IsAbstract) ?? fits.Select (Invoker).FirstOrDefault ();
		}

		/// <summary>An abstract type's or interface's invoker: named in its [Register], or &lt;Name&gt;Invoker beside it.</summary>
		static Type Invoker (Type type)
		{
			var name = Registration (type)?.Connector is { Length: > 0 } named ? named : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? throw new TypeLoadException ($"No invoker '{name}' for {type.FullName}.");
		}

		static Dictionary<string, List<Type>> TypeMap ()
		{
			lock (gate) {
				if (typeMap != null)
					return typeMap;
				var runtime = typeof (Peers).Assembly;
				var map = new Dictionary<string, List<Type>> ();
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					if (a == runtime || a.GetReferencedAssemblies ().Any (r => r.Name == runtime.GetName ().Name))
						foreach (var t in TypesOf (a))
							if (Registration (t) is { } r)
								(map.TryGetValue (r.Name, out var list) ? list : map [r.Name] = new ()).Add (t);
				return typeMap = map;
			}
		}

		static IEnumerable<Type> TypesOf (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.OfType<Type> ();
			}
		}
	}
}
