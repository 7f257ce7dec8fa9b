/*
 * Gives managed code a concrete wrapper for Java column-model objects when only the base
 * column-model type is known. The constructor adopts an existing Java reference, and _members ties
 * the wrapper to the Java class name. Both provider factories forward to the Java object's own
 * implementation and wrap the reference it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	internal class GridColumnModelInvoker : GridColumnModel {

		/// <summary>
		/// Adopts an existing Java reference. transfer tells the base whether this wrapper takes
		/// over the reference and later releases it, or only borrows it.
		/// </summary>
		public GridColumnModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared by every instance. It pairs this wrapper type with the Java class name that
		/// method lookups are resolved against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/GridColumnModel", typeof (GridColumnModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IEditViewProvider CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			// The key joins the method name and its JNI signature. The abstract invocation always
			// dispatches on the Java object's runtime class, so the implementation of a Java
			// subclass is the one reached.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it. A Java null comes back as a null provider.
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.XamarinAndroid.Grid.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
