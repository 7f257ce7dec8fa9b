/*
 * Lets managed code call a Java object that implements the row appearance provider interface, and
 * lets Java call back into a managed implementation of it. The constructor first checks the
 * reference against the interface class. It then holds the object's concrete class in a global
 * reference, which method lookups use and Dispose frees. Outgoing calls resolve the method ID once
 * per instance and pass the row index through. Incoming calls arrive through a delegate that is
 * built lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/interface[@name='CustomAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", DoNotGenerateAcw=true)]
	internal class ICustomAppearanceProviderInvoker : global::Java.Lang.Object, ICustomAppearanceProvider {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", typeof (ICustomAppearanceProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists. A reference to
		/// an unrelated Java class therefore fails with InvalidCastException rather than producing
		/// a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.models.columns.CustomAppearanceProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset make a second Dispose a no-op, instead of deleting the same
			// global reference twice. The class reference is freed before the base releases the
			// object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global one for the wrapper's lifetime, and the local one is
			// dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCustomAppearance_I;

		static Delegate GetGetCustomAppearance_IHandler ()
		{
			// Built on the first request and reused afterwards, so the static field keeps one
			// delegate instance referenced.
			if (cb_getCustomAppearance_I == null)
				cb_getCustomAppearance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCustomAppearance_I);
			return cb_getCustomAppearance_I;
		}

		/// <summary>
		/// Entry point for Java calls into a managed implementation. rowIndex passes through
		/// unchanged, and the appearance returned is converted to a new local reference for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetCustomAppearance_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCustomAppearance (rowIndex));
		}

		/// <summary>
		/// Zero until the first GetCustomAppearance call. It is kept per instance because it is
		/// looked up on this object's own class.
		/// </summary>
		IntPtr id_getCustomAppearance_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/interface[@name='CustomAppearanceProvider']/method[@name='getCustomAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase GetCustomAppearance (int rowIndex)
		{
			if (id_getCustomAppearance_I == IntPtr.Zero)
				id_getCustomAppearance_I = JNIEnv.GetMethodID (class_ref, "getCustomAppearance", "(I)Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;");
			// One stack slot holds the int argument. The result is a local reference that
			// GetObject takes over and releases, and a Java null comes back as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rowIndex);
			return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase> (JNIEnv.CallObjectMethod (Handle, id_getCustomAppearance_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
