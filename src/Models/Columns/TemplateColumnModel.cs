/*
 * Wraps a Java grid column class that shows cells through view and edit-view providers passed in
 * by the caller, so managed code can create and query it. Each public constructor packs its
 * arguments into JNI argument slots, allocates the Java object, binds its handle to this managed
 * object and only then runs the Java constructor. Three callback pairs let Java call managed
 * overrides of the display-template flag and the two provider factories. In each pair a static
 * getter builds and caches a delegate, and the matching n_ method finds the managed object and
 * calls the override. All calls go through the one static _members table for this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Devexpress.Dxgrid.Models.Columns
{
	[global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/models/columns/TemplateColumnModel", DoNotGenerateAcw=true)]
	public class TemplateColumnModel : global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModelBase {

		/// <summary>
		/// Cached marshalling delegates, one per overridable Java method. Each stays null until its
		/// Get...Handler getter first runs and is reused after that.
		/// </summary>
		static Delegate cb_isHasDisplayTemplate;
		static Delegate cb_createEditViewProvider;
		static Delegate cb_createViewProvider;
		/// <summary>
		/// JNI handle of this Java class, read from _members. It is declared new so that it hides
		/// the base class_ref, which would give the base Java class.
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
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TemplateColumnModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the Java class name and this managed type. It resolves and
		/// caches the constructor and method IDs that every signature string below refers to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/TemplateColumnModel", typeof (global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel));

		/// <summary>
		/// Eight-argument constructor. The base call passes IntPtr.Zero, so no Java object exists
		/// yet and this body creates one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? columnSortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle? fixedStyle, global::DevExpress.XamarinAndroid.Grid.LineBreakMode? lineBreakMode, global::DevExpress.XamarinAndroid.Grid.IViewProvider? viewProvider, global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is activating its
			// managed peer. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references. The finally block frees them even when
			// construction throws.
			var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Slot order must match the signature string: 0 field name, 1 caption, 2 width, 3
				// sort order, 4 fixed style, 5 line break mode, 6 view provider, 7 edit-view
				// provider. A null argument is sent as IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((columnSortOrder == null) ? IntPtr.Zero : columnSortOrder.Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : fixedStyle.Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : lineBreakMode.Handle);
				// The provider interfaces are cast to Java.Lang.Object to read Handle. An
				// implementation that is not a Java.Lang.Object therefore makes this cast throw
				// InvalidCastException.
				__args [6] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				// StartCreateInstance allocates the Java object without running its constructor.
				// SetHandle then binds it to this managed object and takes ownership of the local
				// reference. As a result, when FinishCreateInstance runs the Java constructor, any
				// call it makes back into an overridden method already finds this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// KeepAlive stops the garbage collector from collecting the argument wrappers, and
				// with them their Java objects, before the native call that reads their handles
				// has returned.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (columnSortOrder);
				GC.KeepAlive (fixedStyle);
				GC.KeepAlive (lineBreakMode);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		/// <summary>
		/// Five-argument form with the same steps. The slots are 0 field name, 1 caption, 2 width,
		/// 3 view provider and 4 edit-view provider, so sort order, fixed style and line break mode
		/// are not passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.IViewProvider? viewProvider, global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		/// <summary>
		/// Four-argument form without a width: slot 2 holds the view provider and slot 3 holds the
		/// edit-view provider.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.IViewProvider? viewProvider, global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on IsHasDisplayTemplate. It builds the
		/// delegate on the first call and returns the cached one after that, so Java binds the
		/// native method only once.
		/// </summary>
		static Delegate GetIsHasDisplayTemplateHandler ()
		{
			if (cb_isHasDisplayTemplate == null)
				cb_isHasDisplayTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHasDisplayTemplate);
			return cb_isHasDisplayTemplate;
		}

		/// <summary>
		/// Entry point that Java calls with raw environment and object handles. DoNotTransfer is
		/// used because the incoming reference still belongs to the caller. The managed peer is
		/// looked up, its possibly overridden property is read, and the bool goes back as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsHasDisplayTemplate (nint jnienv, nint native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHasDisplayTemplate;
		}

		/// <summary>
		/// Reads the result of the Java isHasDisplayTemplate(). A managed subclass may override
		/// this property, and Java then reaches the override through
		/// GetIsHasDisplayTemplateHandler.
		/// </summary>
		public unsafe virtual bool IsHasDisplayTemplate {
			[global::Android.Runtime.Register ("isHasDisplayTemplate", "()Z", "GetIsHasDisplayTemplateHandler")]
			get {
				const string __id = "isHasDisplayTemplate.()Z";
				// InvokeVirtualBooleanMethod chooses virtual or non-virtual invocation from the
				// object's runtime type. A managed override that calls base therefore reaches the
				// Java implementation instead of looping back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy caching as GetIsHasDisplayTemplateHandler, here for createEditViewProvider.
		/// </summary>
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		static nint n_CreateEditViewProvider (nint jnienv, nint native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI handle, which Java takes as the
			// native method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}

		/// <summary>
		/// Calls the Java createEditViewProvider() on this object. GetObject receives the returned
		/// local reference with TransferLocalRef, so the wrapper owns it and no separate
		/// DeleteLocalRef is needed.
		/// </summary>
		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Caches the delegate that routes the Java createViewProvider() to a managed override.
		/// </summary>
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
			return cb_createViewProvider;
		}

		static nint n_CreateViewProvider (nint jnienv, nint native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds the managed column from the Java handle, calls its CreateViewProvider and
			// returns the result as a local handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}

		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IViewProvider? CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			// Virtual or non-virtual dispatch is chosen by the runtime type, as in
			// IsHasDisplayTemplate. The returned local reference is adopted by the wrapper that
			// GetObject produces.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
