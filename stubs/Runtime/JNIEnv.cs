// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI functions that a binding calls,
// run on the stand-in's JVM (stubs/Jvm).
using System;
using System.Collections.Generic;
using Jvm;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		static readonly List<string> methodIds = new ();

		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Vm.NewReference (new JString (text));

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			try {
				return ((JString?) Vm.Resolve (value))?.Value;
			} finally {
				Release (value, transfer);
			}
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewReference (Vm.Resolve (jobject));

		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteReference (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteReference (jobject);

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteReference (handle);
		}

		/// <summary>A new local reference to the value's Java object; null gives zero.</summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewReference (Vm.Resolve (value.Handle));

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewReference (Vm.Resolve (jobject)!.Class);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Vm.Resolve (obj)!.Class.IsAssignableTo ((JClass) Vm.Resolve (clazz)!);

		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.Resolve (jobject)!.Class.JavaName;

		/// <summary>Looks the method up from the class upward; a missing one throws NoSuchMethodError.</summary>
		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature)
		{
			var c = (JClass) Vm.Resolve (jclass)!;
			var id = name + "." + signature;
			if (c.FindMethod (id) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {c.Name}.{id}");
			lock (methodIds) {
				methodIds.Add (id);
				return methodIds.Count;
			}
		}

		/// <summary>A virtual call; the result is a new local reference.</summary>
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			string id;
			lock (methodIds)
				id = methodIds [(int) jmethod - 1];
			var args = Vm.Decode (Vm.SignatureOf (id), (Java.Interop.JniArgumentValue*) parms);
			return Vm.NewReference ((JObject?) Vm.Call (Vm.Resolve (jobject)!, id, args));
		}
	}
}
