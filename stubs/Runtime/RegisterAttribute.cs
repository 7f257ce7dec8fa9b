// Stand-in for Mono.Android's Android.Runtime.RegisterAttribute: binds a managed type or member to
// the Java class or method it names, with the connector that Java calls for an override.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		/// <summary>For a method, the Get...Handler that Java calls through; for an interface, its invoker type.</summary>
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}
}
