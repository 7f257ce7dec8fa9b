// Stand-in for the JVM's own classes java.lang.Object, java.lang.String, java.lang.Class and
// java.lang.Enum: the Java objects that the stand-in's references point to.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Jvm
{
	/// <summary>A Java method or constructor body: the receiver and the Java argument values.</summary>
	internal delegate object? JavaBody (JObject self, object?[] args);

	/// <summary>java.lang.Object. Its class is the C# type's Java class unless allocation set another.</summary>
	[JavaClass ("java/lang/Object")]
	internal class JObject
	{
		static int lastId;
		JClass? javaClass;

		/// <summary>Stands for the identity hash code.</summary>
		internal readonly int Id = Interlocked.Increment (ref lastId);

		/// <summary>The managed peer bound to this object, if any.</summary>
		internal Java.Lang.Object? Peer;

		internal JClass Class {
			get => javaClass ??= Vm.ClassOfJavaSide (GetType ());
			set => javaClass = value;
		}

		[JavaCtor ("()V")]
		void Init () { }

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => Class.JavaName + "@" + Id.ToString ("x");
	}

	[JavaClass ("java/lang/String")]
	internal sealed class JString (string value) : JObject
	{
		internal readonly string Value = value;

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => Value;
	}

	/// <summary>java.lang.Enum: each constant knows its name, which toString gives.</summary>
	[JavaClass ("java/lang/Enum")]
	internal abstract class JEnum : JObject
	{
		internal string Name = "";

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => Name;

		internal static JObject Constant<T> (string name) where T : JEnum => Vm.ClassOfJavaSide (typeof (T)).Statics [name]!;
	}

	/// <summary>java.lang.Class: a Java class with its own methods, constructors and static fields.</summary>
	[JavaClass ("java/lang/Class")]
	internal sealed class JClass (string name, JClass? super, JClass[] interfaces, Type? backing) : JObject
	{
		internal readonly string Name = name;
		/// <summary>The name as Java's getName gives it, with dots.</summary>
		internal string JavaName => Name.Replace ('/', '.');
		internal readonly JClass? Super = super;
		internal readonly JClass[] Interfaces = interfaces;
		/// <summary>The C# type whose instances play this class's objects (null for an interface);
		/// a class made for a managed type shares its superclass's.</summary>
		internal readonly Type? Backing = backing;
		internal readonly Dictionary<string, JavaBody> Methods = new ();
		internal readonly Dictionary<string, JavaBody> Ctors = new ();
		internal readonly Dictionary<string, JObject?> Statics = new ();

		internal bool IsAssignableTo (JClass other)
		{
			if (this == other)
				return true;
			foreach (var i in Interfaces)
				if (i.IsAssignableTo (other))
					return true;
			return Super != null && Super.IsAssignableTo (other);
		}

		/// <summary>Finds a method from this class upward, as Java's resolution does.</summary>
		internal JavaBody? FindMethod (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var body))
					return body;
			return null;
		}

		internal JavaBody? FindCtor (string signature)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Ctors.TryGetValue (signature, out var body))
					return body;
			return null;
		}

		/// <summary>Fills the tables from the attributes of a C# type that plays a Java class.</summary>
		internal void AddJavaSide (Type type)
		{
			const BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			foreach (var m in type.GetMethods (declared)) {
				if (m.GetCustomAttribute<JavaMethodAttribute> () is { } method)
					Methods [method.Id] = Bind (m);
				if (m.GetCustomAttribute<JavaCtorAttribute> () is { } ctor)
					Ctors [ctor.Signature] = Bind (m);
			}
			var constants = type.GetCustomAttribute<JavaEnumAttribute> ()?.Names ?? [];
			foreach (var constant in constants) {
				var value = (JEnum) Vm.Allocate (this);
				value.Name = constant;
				Statics [constant] = value;
			}
		}

		/// <summary>Calls a C# method with Java values: a string parameter takes a java.lang.String's
		/// text, and a returned string becomes a new java.lang.String.</summary>
		static JavaBody Bind (MethodInfo m)
		{
			var parameters = m.GetParameters ();
			return (self, args) => {
				var values = new object? [parameters.Length];
				for (int i = 0; i < values.Length; i++)
					values [i] = parameters [i].ParameterType == typeof (string) ? ((JString?) args [i])?.Value : args [i];
				var result = m.Invoke (self, BindingFlags.DoNotWrapExceptions, null, values, null);
				return result is string text ? new JString (text) : result;
			};
		}
	}
}
