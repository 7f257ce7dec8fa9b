/*
 * Binds the Java GridLength class, a column width passed to the column models' constructors. The
 * public constructor sends one double to the Java constructor with signature (D)V, and the
 * protected one only wraps an existing object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java GridLength, a column width. ToString gives the length.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/GridLength", DoNotGenerateAcw=true)]
	public class GridLength : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/GridLength", typeof (GridLength));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected GridLength (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Example: new GridLength (120) converts the int 120 to the double 120.0, which becomes
		/// the Java constructor's single argument; the example reads it back through the column's
		/// width.
		/// </summary>
		[Register (".ctor", "(D)V", "")]
		public unsafe GridLength (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(D)V";
			// Skips creation when the runtime is attaching this peer to a Java object made first.
			if (Handle != IntPtr.Zero)
				return;

			// The length crosses as a JNI double, so there is no reference to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same argument array goes to both calls: StartCreateInstance picks the class from
			// GetType (), and FinishCreateInstance runs the constructor with the value.
			__args [0] = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
