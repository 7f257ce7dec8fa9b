/*
 * Wraps a Java object that pairs a grid column model with a caption string and a read-only flag,
 * and exposes the three as read-only properties. The constructor converts the caption to a Java
 * string and creates the Java object through the shared peer-member table. Each property getter
 * calls the Java getter. The static n_ methods, reached through lazily cached delegates, let Java
 * calls land on a managed subclass's overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Devexpress.Dxgrid.Models.Columns;

namespace Com.Devexpress.Dxgrid.Editform {
	[Register("com/devexpress/dxgrid/editform/GridEditFormViewInfo", DoNotGenerateAcw = true)]
	public class GridEditFormViewInfo : Java.Lang.Object {
		static Delegate cb_getFieldCaption;
		static Delegate cb_getGridColumnModel;
		static Delegate cb_isReadonly;

		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/editform/GridEditFormViewInfo", typeof(GridEditFormViewInfo));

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

		protected GridEditFormViewInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V", "")]
		public unsafe GridEditFormViewInfo(GridColumnModel columnModel, string fieldCaption, bool isReadonly) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V";
			if (Handle != IntPtr.Zero)
				return;
			// The caption is copied into a new Java string, so only the column model needs
			// GC.KeepAlive below; the string's local reference is deleted in finally.
			IntPtr native_fieldCaption = JNIEnv.NewString(fieldCaption);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(columnModel == null ? IntPtr.Zero : columnModel.Handle);
				args[1] = new JniArgumentValue(native_fieldCaption);
				// The bool is passed as a Java boolean, matching the Z at the end of the
				// signature.
				args[2] = new JniArgumentValue(isReadonly);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_fieldCaption);
				GC.KeepAlive(columnModel);
			}
		}

		static Delegate GetGetFieldCaptionHandler() {
			if (cb_getFieldCaption == null)
				cb_getFieldCaption = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFieldCaption));
			return cb_getFieldCaption;
		}

		/// <summary>
		/// Java owns native__this, so it is wrapped without transfer; the returned caption is a new
		/// local reference handed back to Java.
		/// </summary>
		static IntPtr n_GetFieldCaption(IntPtr jnienv, IntPtr native__this) {
			var info = Java.Lang.Object.GetObject<GridEditFormViewInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(info.FieldCaption);
		}

		public virtual unsafe string FieldCaption {
			[Register("getFieldCaption", "()Ljava/lang/String;", "GetGetFieldCaptionHandler")]
			get {
				const string id = "getFieldCaption.()Ljava/lang/String;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				// TransferLocalRef makes the conversion delete the local reference returned by the
				// call, so none pile up on repeated reads.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGridColumnModelHandler() {
			if (cb_getGridColumnModel == null)
				cb_getGridColumnModel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGridColumnModel));
			return cb_getGridColumnModel;
		}

		static IntPtr n_GetGridColumnModel(IntPtr jnienv, IntPtr native__this) {
			var info = Java.Lang.Object.GetObject<GridEditFormViewInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The column model goes back to Java as a new local reference to its Java object.
			return JNIEnv.ToLocalJniHandle(info.GridColumnModel);
		}

		public virtual unsafe GridColumnModel GridColumnModel {
			[Register("getGridColumnModel", "()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;", "GetGetGridColumnModelHandler")]
			get {
				const string id = "getGridColumnModel.()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				// Returns the managed wrapper already registered for this Java object, or a new
				// one that takes over the local reference.
				return Java.Lang.Object.GetObject<GridColumnModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsReadonlyHandler() {
			if (cb_isReadonly == null)
				cb_isReadonly = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsReadonly));
			return cb_isReadonly;
		}

		/// <summary>
		/// The managed value, including any override in a subclass, is returned to Java as its
		/// boolean.
		/// </summary>
		static bool n_IsReadonly(IntPtr jnienv, IntPtr native__this) {
			var info = Java.Lang.Object.GetObject<GridEditFormViewInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return info.IsReadonly;
		}

		public virtual unsafe bool IsReadonly {
			[Register("isReadonly", "()Z", "GetIsReadonlyHandler")]
			get {
				const string id = "isReadonly.()Z";
				// A primitive result needs no reference cleanup, unlike the two object getters
				// above.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
			}
		}
	}
}
