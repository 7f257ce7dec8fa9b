using System;

// The native signature that Java calls a connector's delegate with: the JNIEnv, the receiver.
[global::System.Runtime.InteropServices.UnmanagedFunctionPointer (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
