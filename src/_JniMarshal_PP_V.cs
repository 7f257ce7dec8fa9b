using System;

// The native signature that Java calls a connector's delegate with: the JNIEnv, the receiver.
[global::System.Runtime.InteropServices.UnmanagedFunctionPointer (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
