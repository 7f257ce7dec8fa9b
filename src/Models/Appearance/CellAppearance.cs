/*
 * Binds the Java CellAppearance class, the concrete cell look the example gives to columns and to
 * the edit form. It adds no members of its own, and its overrides point the Java.Lang.Object
 * machinery at its own class. Its public constructor creates the Java object itself, while the
 * base constructors it chains to only wrap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid.Appearance
{
	/// <summary>
	/// Managed peer of the Java CellAppearance. The look of a column's cells.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/appearance/CellAppearance", DoNotGenerateAcw=true)]
	public class CellAppearance : global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearanceBase {

		/// <summary>
		/// Kept separate from the base's table, so calls made through this type resolve on
		/// CellAppearance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/appearance/CellAppearance", typeof (CellAppearance));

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
		protected CellAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CellAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;

			// GetType() gives a managed subclass its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), (JniArgumentValue*) null);
			// TransferLocalRef makes the peer own the new reference and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, (JniArgumentValue*) null);
		}
	}
}
