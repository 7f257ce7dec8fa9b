// Stand-in for what javac records about a Java class: these attributes mark the C# code in stubs/
// that plays the Java side (its class names, methods, constructors and enum constants).
using System;

namespace Jvm
{
	/// <summary>The Java class (or interface) that this C# type plays, by its JNI name.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	internal sealed class JavaClassAttribute (string name) : Attribute
	{
		public string Name { get; } = name;
	}

	/// <summary>A Java method, as "name.signature", the form the bindings' member ids use.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	internal sealed class JavaMethodAttribute (string id) : Attribute
	{
		public string Id { get; } = id;
	}

	/// <summary>A Java constructor with this JNI signature.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	internal sealed class JavaCtorAttribute (string signature) : Attribute
	{
		public string Signature { get; } = signature;
	}

	/// <summary>The constants of a Java enum, in ordinal order; each is a static field of the class.</summary>
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	internal sealed class JavaEnumAttribute (params string[] names) : Attribute
	{
		public string[] Names { get; } = names;
	}
}
