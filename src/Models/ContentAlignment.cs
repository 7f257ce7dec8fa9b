using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java enum ContentAlignment. Its constants are read through static properties;
	/// ToString gives the constant's name.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/ContentAlignment", DoNotGenerateAcw=true)]
	public sealed class ContentAlignment : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/ContentAlignment", typeof (ContentAlignment));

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
		internal ContentAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Start")]
		public static global::DevExpress.XamarinAndroid.Grid.ContentAlignment Start {
			get {
				const string __id = "Start.Lcom/devexpress/dxgrid/models/ContentAlignment;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Center")]
		public static global::DevExpress.XamarinAndroid.Grid.ContentAlignment Center {
			get {
				const string __id = "Center.Lcom/devexpress/dxgrid/models/ContentAlignment;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("End")]
		public static global::DevExpress.XamarinAndroid.Grid.ContentAlignment End {
			get {
				const string __id = "End.Lcom/devexpress/dxgrid/models/ContentAlignment;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
