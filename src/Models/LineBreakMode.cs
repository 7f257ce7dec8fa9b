using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java enum LineBreakMode. Its constants are read through static properties;
	/// ToString gives the constant's name.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/LineBreakMode", DoNotGenerateAcw=true)]
	public sealed class LineBreakMode : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/LineBreakMode", typeof (LineBreakMode));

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
		internal LineBreakMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("NoWrap")]
		public static global::DevExpress.XamarinAndroid.Grid.LineBreakMode NoWrap {
			get {
				const string __id = "NoWrap.Lcom/devexpress/dxgrid/models/LineBreakMode;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.LineBreakMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("WordWrap")]
		public static global::DevExpress.XamarinAndroid.Grid.LineBreakMode WordWrap {
			get {
				const string __id = "WordWrap.Lcom/devexpress/dxgrid/models/LineBreakMode;";
				// A Java enum constant is a static field: every read gives the same Java object,
				// and so the same wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.LineBreakMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
