using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java enum ColumnSortOrder. Its constants are read through static properties;
	/// ToString gives the constant's name.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/ColumnSortOrder", DoNotGenerateAcw=true)]
	public sealed class ColumnSortOrder : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/ColumnSortOrder", typeof (ColumnSortOrder));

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
		/// Wraps an existing constant. Only the runtime makes these.
		/// </summary>
		internal ColumnSortOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("None")]
		public static global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder None {
			get {
				const string __id = "None.Lcom/devexpress/dxgrid/models/ColumnSortOrder;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Ascending")]
		public static global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder Ascending {
			get {
				const string __id = "Ascending.Lcom/devexpress/dxgrid/models/ColumnSortOrder;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Descending")]
		public static global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder Descending {
			get {
				const string __id = "Descending.Lcom/devexpress/dxgrid/models/ColumnSortOrder;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
