/*
 * Wraps a Java check-box grid column as a managed object, so managed code can create the Java
 * object and Java code can call back into managed overrides. Each public constructor turns its
 * strings into JNI strings, creates the Java instance through the shared _members table, binds its
 * handle to this wrapper and frees the temporary references. The two provider methods work in both
 * directions: managed calls invoke the Java method by signature, and the static n_ entry points,
 * reached through cached handler delegates, let Java dispatch to a managed override.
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
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/CheckBoxColumnModel", DoNotGenerateAcw=true)]
	public class CheckBoxColumnModel : global::Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel {

		/// <summary>
		/// Hides the parent's class_ref so code at this level gets the Java class of this type, not
		/// the base column's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table so the binding base looks up methods against this Java
		/// class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the binding base which Java class and managed type mark this
		/// level, so it can tell a plain wrapper from a managed subclass.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected CheckBoxColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base gets a zero handle, so no Java object exists yet and this constructor must
		/// create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CheckBoxColumnModel (string? fieldName, string? caption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, and creating
			// another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// NewString returns a JNI local reference to a Java copy of the string, or zero for
			// null; local references are limited, so both are freed in the finally block.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
				// Creation is split into start and finish with GetType, so for a managed subclass
				// the Java object can be made for that subclass and bound before its constructor
				// runs.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption) });
				// TransferLocalRef lets the wrapper take over the local reference and hold its own
				// lasting one, so __r needs no separate delete.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption) });
			} finally {
				// Runs even when creation throws, so the string references are released on every
				// path.
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		public unsafe CheckBoxColumnModel (string? filedName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as the two-string constructor, with the width passed as a Java object
			// reference.
			IntPtr native_filedName = JNIEnv.NewString (filedName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V";
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), encodedArgs: stackalloc [] { new JniArgumentValue (native_filedName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth) });
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, encodedArgs: stackalloc [] { new JniArgumentValue (native_filedName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth) });
			} finally {
				JNIEnv.DeleteLocalRef (native_filedName);
				JNIEnv.DeleteLocalRef (native_caption);
				// Keeps the width wrapper reachable until the Java call ends, so its Java object
				// can't be released while its handle is in use; strings need no such step because
				// Java holds its own copies.
				global::System.GC.KeepAlive (gridColumnWidth);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		public unsafe CheckBoxColumnModel (string? fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V";
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder) });
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder) });
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				global::System.GC.KeepAlive (gridColumnWidth);
				global::System.GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		/// Widest overload; the argument order in both stackalloc lists must match the signature in
		/// __id, and fixedStyle is kept alive like the other object arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", "")]
		public unsafe CheckBoxColumnModel (string? fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle? fixedStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V";
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder), new JniArgumentValue (fixedStyle) });
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, encodedArgs: stackalloc [] { new JniArgumentValue (native_fieldName), new JniArgumentValue (native_caption), new JniArgumentValue (gridColumnWidth), new JniArgumentValue (sortOrder), new JniArgumentValue (fixedStyle) });
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				global::System.GC.KeepAlive (gridColumnWidth);
				global::System.GC.KeepAlive (sortOrder);
				global::System.GC.KeepAlive (fixedStyle);
			}
		}


		/// <summary>
		/// Built once on first use and then reused, so each registration gets the same delegate.
		/// </summary>
		static Delegate? cb_createEditViewProvider;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CreateEditViewProvider; the runtime calls it when it
		/// binds the Java method to managed code for a subclass that overrides it.
		/// </summary>
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		/// <summary>
		/// Java entry point: finds the managed wrapper for the calling Java object with
		/// DoNotTransfer because the caller still owns that reference, runs the virtual method so a
		/// managed override wins, and returns the result as a local handle, zero for null.
		/// </summary>
		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.CheckBoxColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.CheckBoxColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.CreateEditViewProvider ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			// Calls the Java method found by its name-and-signature key; a managed override
			// calling base lands here.
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Same caching and registration pattern as the edit-view provider, for the view provider.
		/// </summary>
		static Delegate? cb_createViewProvider;
#pragma warning disable 0169
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_CreateViewProvider);
			return cb_createViewProvider;
		}

		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.CheckBoxColumnModel __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.CheckBoxColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result, possibly from an override, goes back to Java as a new local
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.CreateViewProvider ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IViewProvider? CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			// Invokes the Java createViewProvider on this object and wraps the returned reference,
			// taking ownership of it.
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Keyed by the Java class path; every JNI lookup here uses it, and
		/// typeof(CheckBoxColumnModel) lets construction tell this class from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/CheckBoxColumnModel", typeof (CheckBoxColumnModel));
	}
}
