/*
 * Wraps a Java text column class so managed code can create it and use its view and edit-view
 * provider factories. The four public constructors differ only in how many settings they pass:
 * field name and caption, then width, sort order, fixed style and line break mode, always in that
 * order. Each constructor creates the Java object in two steps around SetHandle and frees its
 * string references afterwards. Java reaches managed overrides of the two factories through a
 * cached delegate and an n_ method that looks up the managed object and calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Devexpress.Dxgrid.Models.Columns
{
	[global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/models/columns/TextColumnModel", DoNotGenerateAcw=true)]
	public class TextColumnModel : global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModelBase {

		/// <summary>
		/// One cached delegate per factory method. Each stays null until its getter first runs.
		/// </summary>
		static Delegate cb_createEditViewProvider;
		static Delegate cb_createViewProvider;
		/// <summary>
		/// Returns the JNI handle of this Java class and hides the base class_ref, so callers get
		/// this class rather than the base Java class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper adopts the
		/// reference or only borrows it.
		/// </summary>
		protected TextColumnModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for this Java class and managed type. All the signature strings below are
		/// resolved and cached through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/TextColumnModel", typeof (global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel));

		/// <summary>
		/// Shortest constructor, with only field name and caption, so the Java side supplies every
		/// other setting itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TextColumnModel (string fieldName, string? caption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already created this object and is binding its managed
			// peer, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// These local references must be deleted in finally. Without that, each construction
			// would leave two local references held until the JNI frame ends.
			var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Two slots: 0 field name and 1 caption. The count given to stackalloc must match
				// the number of parameters in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// The allocate, bind, construct order lets the Java constructor call back into
				// managed overrides while it runs, because SetHandle has already linked the two
				// objects.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		/// <summary>
		/// Adds a column width. A null width goes into slot 2 as IntPtr.Zero, so Java receives
		/// null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		public unsafe TextColumnModel (string fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Three slots: field name, caption and width. KeepAlive on the width in finally
				// keeps its Java object from being collected while the call uses its handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : gridColumnWidth.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
			}
		}

		/// <summary>
		/// Adds a sort order after the width. For example, passing a width and a null sortOrder
		/// fills slot 2 with the width handle and slot 3 with IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		public unsafe TextColumnModel (string filedName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : sortOrder.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		/// Longest form, with six slots in signature order: field name, caption, width, sort order,
		/// fixed style and line break mode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		public unsafe TextColumnModel (string filedName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle? fixedStyle, global::DevExpress.XamarinAndroid.Grid.LineBreakMode? lineBreakMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : sortOrder.Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : fixedStyle.Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : lineBreakMode.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this.GetType (), __args);
				// Ownership of the local reference returned by StartCreateInstance passes to this
				// object, so it is not deleted in finally.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Each non-string argument is kept alive until the constructor call has returned,
				// because only its raw handle was placed in the slots.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
				GC.KeepAlive (fixedStyle);
				GC.KeepAlive (lineBreakMode);
			}
		}

		/// <summary>
		/// Lazily creates the delegate that lets Java call a managed CreateEditViewProvider
		/// override, then keeps returning the same delegate.
		/// </summary>
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		/// <summary>
		/// The incoming object reference is borrowed, hence DoNotTransfer. The factory result goes
		/// back to Java as a new local reference.
		/// </summary>
		static nint n_CreateEditViewProvider (nint jnienv, nint native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}

		/// <summary>
		/// Calls the Java createEditViewProvider(). TransferLocalRef hands the returned reference
		/// to the wrapper, so it is released when the wrapper is.
		/// </summary>
		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for createViewProvider, filled on the first request from Java.
		/// </summary>
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
			return cb_createViewProvider;
		}

		/// <summary>
		/// Resolves the managed column from its Java handle and passes its CreateViewProvider
		/// result back as a local reference.
		/// </summary>
		static nint n_CreateViewProvider (nint jnienv, nint native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}

		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IViewProvider? CreateViewProvider ()
		{
			// When a managed subclass calls base, the runtime type check makes this a non-virtual
			// Java call, which keeps it from re-entering the override.
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
