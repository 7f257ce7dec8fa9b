/*
 * Wraps a Java date-time grid column, a subtype of the text column, so managed code can create one
 * from a field name, caption, width, sort order, fixed style and line-break mode. The single
 * public constructor turns the strings into JNI references, creates and binds the Java object
 * through _members, then frees the string references and keeps the object arguments alive until
 * the call returns. The class is sealed and declares no methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Java.Lang;


namespace Com.Devexpress.Dxgrid.Models.Columns {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/DateTimeColumnModel", DoNotGenerateAcw=true)]
	public sealed class DateTimeColumnModel : global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel {

		/// <summary>
		/// Hides the text column's class_ref so code here gets this type's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports this class's Java class and managed type to the binding
		/// base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java date-time column; transfer
		/// decides who owns javaReference.
		/// </summary>
		internal DateTimeColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		public unsafe DateTimeColumnModel (string? filedName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle? fixedStyle, global::DevExpress.XamarinAndroid.Grid.LineBreakMode? lineBreakMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object is bound, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copies of the strings as local references, zero for null, freed in the finally
			// block.
			IntPtr native_filedName = JNIEnv.NewString (filedName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
				// The six arguments must stay in the order of the signature in __id.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), encodedArgs: stackalloc [] { new JniArgumentValue (native_filedName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder), new JniArgumentValue (fixedStyle), new JniArgumentValue (lineBreakMode) });
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, encodedArgs: stackalloc [] { new JniArgumentValue (native_filedName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder), new JniArgumentValue (fixedStyle), new JniArgumentValue (lineBreakMode) });
			} finally {
				JNIEnv.DeleteLocalRef (native_filedName);
				JNIEnv.DeleteLocalRef (native_caption);
				// Keeps each object argument reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (gridColumnWidth);
				global::System.GC.KeepAlive (sortOrder);
				global::System.GC.KeepAlive (fixedStyle);
				global::System.GC.KeepAlive (lineBreakMode);
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type; every JNI lookup here goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/DateTimeColumnModel", typeof (DateTimeColumnModel));
	}
}
