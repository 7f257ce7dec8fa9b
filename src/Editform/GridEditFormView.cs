/*
 * Lets managed code build and drive a Java scroll-view subclass that is created from a context, a
 * data provider, a list of field descriptions, a row index, an appearance and a padding rectangle.
 * The constructor turns those values into JNI arguments and creates the Java object. Commit and
 * UpdateValidation each forward a no-argument call to the Java method of the same name. All calls
 * go through one static peer-member table, and lazily cached static delegates let Java calls reach
 * managed overrides of those two methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;

namespace Com.Devexpress.Dxgrid.Editform {
	[Register("com/devexpress/dxgrid/editform/GridEditFormView", DoNotGenerateAcw = true)]
	public class GridEditFormView : Android.Widget.ScrollView {
		/// <summary>
		/// Built once by GetCommitHandler, which the runtime finds by the name in Commit's Register
		/// attribute when a managed subclass overrides Commit.
		/// </summary>
		static Delegate cb_commit;
		static Delegate cb_updateValidation;

		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/editform/GridEditFormView", typeof(GridEditFormView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected GridEditFormView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", "")]
		public unsafe GridEditFormView(Context context, IDataProvider dataProvider, IList<GridEditFormViewInfo> editFormViewInfos, int rowIndex, AppearanceBase appearance, Android.Graphics.Rect itemPadding) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V";
			if (Handle != IntPtr.Zero)
				return;
			// Copies the managed list into a Java list held by a local reference, which the
			// finally block deletes.
			IntPtr native_editFormViewInfos = JavaList<GridEditFormViewInfo>.ToLocalJniHandle(editFormViewInfos);
			try {
				// Slots follow the signature's parameter order, so rowIndex is slot 3, the fourth
				// descriptor I; a null reference goes in as a zero handle, which Java receives as
				// null.
				JniArgumentValue* args = stackalloc JniArgumentValue[6];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(dataProvider == null ? IntPtr.Zero : dataProvider.Handle);
				args[2] = new JniArgumentValue(native_editFormViewInfos);
				args[3] = new JniArgumentValue(rowIndex);
				args[4] = new JniArgumentValue(appearance == null ? IntPtr.Zero : appearance.Handle);
				args[5] = new JniArgumentValue(itemPadding == null ? IntPtr.Zero : itemPadding.Handle);
				// Creation is split around SetHandle so this object takes over the new local
				// reference before the Java constructor finishes.
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_editFormViewInfos);
				// Keeps each wrapper reachable until the JNI call returns, so its handle is not
				// freed while Java uses it.
				GC.KeepAlive(context);
				GC.KeepAlive(dataProvider);
				GC.KeepAlive(editFormViewInfos);
				GC.KeepAlive(appearance);
				GC.KeepAlive(itemPadding);
			}
		}

		static Delegate GetCommitHandler() {
			if (cb_commit == null)
				cb_commit = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Commit));
			return cb_commit;
		}

		static void n_Commit(IntPtr jnienv, IntPtr native__this) {
			var view = Java.Lang.Object.GetObject<GridEditFormView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.Commit();
		}

		[Register("commit", "()V", "GetCommitHandler")]
		public virtual unsafe void Commit() {
			const string id = "commit.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
		}

		static Delegate GetUpdateValidationHandler() {
			if (cb_updateValidation == null)
				cb_updateValidation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateValidation));
			return cb_updateValidation;
		}

		static void n_UpdateValidation(IntPtr jnienv, IntPtr native__this) {
			var view = Java.Lang.Object.GetObject<GridEditFormView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.UpdateValidation();
		}

		[Register("updateValidation", "()V", "GetUpdateValidationHandler")]
		public virtual unsafe void UpdateValidation() {
			const string id = "updateValidation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
		}
	}
}
