/*
 * Wraps the sealed Java picker column model, a column model built with a picker data provider and
 * a line break mode. Its one public constructor turns seven arguments into JNI values, creates the
 * Java object and adopts it. It then frees the temporary strings and keeps the managed arguments
 * alive until the Java call ends. The two provider factories only forward to the Java object,
 * since no handler is registered for Java to call back into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/PickerColumnModel", DoNotGenerateAcw=true)]
	public sealed class PickerColumnModel : global::Com.Devexpress.Dxgrid.Models.Columns.TextColumnModelBase {
		/// <summary>
		/// Java class handle from the shared _members, the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/PickerColumnModel", typeof (global::Com.Devexpress.Dxgrid.Models.Columns.PickerColumnModel));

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
		/// Internal, so only this assembly can wrap an existing Java object. Outside code has to go
		/// through the public constructor.
		/// </summary>
		internal PickerColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/constructor[@name='PickerColumnModel' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle'] and parameter[6][@type='com.devexpress.dxgrid.providers.PickerDataProvider'] and parameter[7][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		public unsafe PickerColumnModel (string fieldName, string caption, global::DevExpress.XamarinAndroid.Grid.GridLength gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder sortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle fixedStyle, global::DevExpress.XamarinAndroid.Grid.IPickerDataProvider pickerDataProvider, global::DevExpress.XamarinAndroid.Grid.LineBreakMode lineBreakMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance already has a Java object, so the constructor
			// returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Local string references, released in the finally block whether or not construction
			// succeeds.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue (gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new JniArgumentValue (sortOrder == null ? IntPtr.Zero : sortOrder.Handle);
				__args [4] = new JniArgumentValue (fixedStyle == null ? IntPtr.Zero : fixedStyle.Handle);
				// The interface is cast to Java.Lang.Object to read its handle. A non-null
				// provider that does not derive from Java.Lang.Object therefore throws
				// InvalidCastException here, before any Java object is created, while null passes
				// Java null.
				__args [5] = new JniArgumentValue (pickerDataProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) pickerDataProvider).Handle);
				// Like the other wrapper arguments, a null line break mode reaches the Java
				// constructor as null.
				__args [6] = new JniArgumentValue (lineBreakMode == null ? IntPtr.Zero : lineBreakMode.Handle);
				// Because the class is sealed, GetType() is always PickerColumnModel, so the Java
				// picker column class itself is instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", GetType (), __args);
				// The wrapper takes over the new local reference, so it is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
				GC.KeepAlive (fixedStyle);
				// The Java call received only raw handles. Keeping the five wrapper arguments
				// alive stops the collector from finalizing them, and releasing their Java
				// references, mid-call.
				GC.KeepAlive (pickerDataProvider);
				GC.KeepAlive (lineBreakMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "")]
		protected unsafe override global::DevExpress.XamarinAndroid.Grid.IEditViewProvider CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			// The Register attribute names no handler, so Java cannot route createEditViewProvider
			// to managed code. This call always reaches the Java object's implementation through
			// its runtime class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference is adopted by the wrapper, and a Java null yields null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "")]
		protected unsafe override global::DevExpress.XamarinAndroid.Grid.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			// Forwards directly, just like CreateEditViewProvider, with no managed callback path.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
