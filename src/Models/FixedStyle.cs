using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java enum FixedStyle. Its constants are read through static properties;
	/// ToString gives the constant's name.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/FixedStyle", DoNotGenerateAcw=true)]
	public sealed class FixedStyle : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/FixedStyle", typeof (FixedStyle));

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
		internal FixedStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("None")]
		public static global::DevExpress.XamarinAndroid.Grid.FixedStyle None {
			get {
				const string __id = "None.Lcom/devexpress/dxgrid/models/FixedStyle;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.FixedStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Left")]
		public static global::DevExpress.XamarinAndroid.Grid.FixedStyle Left {
			get {
				const string __id = "Left.Lcom/devexpress/dxgrid/models/FixedStyle;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.FixedStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Right")]
		public static global::DevExpress.XamarinAndroid.Grid.FixedStyle Right {
			get {
				const string __id = "Right.Lcom/devexpress/dxgrid/models/FixedStyle;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.FixedStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
