// Stand-in for Java.Interop's value types that a binding calls: IJavaPeerable, JniObjectReference,
// JniArgumentValue and JniType, over the stand-in's JVM (stubs/Jvm).
using System;
using System.Runtime.InteropServices;
using Jvm;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public readonly struct JniObjectReference (IntPtr handle)
	{
		public IntPtr Handle { get; } = handle;
	}

	/// <summary>One JNI argument: a primitive or a reference, sharing its storage as jvalue does.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value)
		{
			this = default;
			z = value;
		}

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}

		public JniArgumentValue (double value)
		{
			this = default;
			d = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JniArgumentValue (IJavaPeerable? value)
		{
			this = default;
			l = value?.PeerReference.Handle ?? IntPtr.Zero;
		}
	}

	/// <summary>A Java class, held through a global reference.</summary>
	public sealed class JniType
	{
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (Vm.NewReference (Vm.FindClass (name)));
		}

		public JniObjectReference PeerReference { get; }
	}
}
