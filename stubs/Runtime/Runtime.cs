// Stand-in for Mono.Android's Android.Runtime types that a binding calls: reference ownership,
// IJavaObject, JValue, JNINativeWrapper and JavaList, run on the stand-in's JVM (stubs/Jvm).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jvm;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		/// <summary>The caller keeps the reference.</summary>
		DoNotTransfer = 0,
		/// <summary>The callee takes the local reference and deletes it.</summary>
		TransferLocalRef = 1,
		/// <summary>The callee takes the global reference and deletes it.</summary>
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>A JNI jvalue: laid out as Java.Interop's JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long value;

		public JValue (int value)
		{
			this.value = value;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>On a device this wraps the delegate to turn managed exceptions into Java ones;
		/// here an exception goes straight back to the caller.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaList<T>
	{
		/// <summary>A new java.util.ArrayList holding the items' Java objects, as a local reference.</summary>
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new JArrayList ();
			foreach (var item in items)
				list.Items.Add (Vm.Resolve ((item as IJavaObject)?.Handle ?? IntPtr.Zero));
			return Vm.NewReference (list);
		}
	}
}
