/*
 * Wraps a Java object known only as a DataProvider. IDataProvider's Register attribute names this
 * type, so a GetObject<IDataProvider> call, as in the example's edit form, builds one. The
 * interface declares no members, so the invoker adds nothing beyond the peer overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Wraps a Java object that Java hands over typed only as the interface DataProvider.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/DataProvider", DoNotGenerateAcw=true)]
	internal class IDataProviderInvoker : global::Java.Lang.Object, IDataProvider {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/DataProvider", typeof (IDataProviderInvoker));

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

		/// <summary>
		/// Called by the runtime with the handle and ownership given to GetObject; it creates no
		/// Java object.
		/// </summary>
		public IDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
