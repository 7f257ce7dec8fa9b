/*
 * Gives managed code an abstract base for text column models backed by a Java class. Each of its
 * four constructors takes a field name and caption, plus optionally a width, sort order, fixed
 * style and line-break mode. It copies the two strings into Java strings, creates the Java object
 * and then frees those strings. The LineBreakMode getter and setter call the Java accessors, and
 * n_ callbacks let Java reach managed overrides. The invoker class is used when a Java instance of
 * this abstract type has no more specific managed type, and it forwards the two abstract factory
 * methods to Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using DevExpress.XamarinAndroid.Grid;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated for this type; the named Java
	/// class is used as it is.
	/// </summary>
	[Register("com/devexpress/dxgrid/models/columns/TextColumnModelBase", DoNotGenerateAcw = true)]
	public abstract class TextColumnModelBase : GridColumnModel {
		/// <summary>
		/// Lazily built delegates for the getter and setter callbacks, found by the names given in
		/// the property's Register attributes.
		/// </summary>
		static Delegate cb_getLineBreakMode;
		static Delegate cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;

		/// <summary>
		/// Keyed to this class's own Java name, so calls made here resolve against
		/// TextColumnModelBase rather than GridColumnModel.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/models/columns/TextColumnModelBase", typeof(TextColumnModelBase));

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
		/// Used when a Java object already exists, as for the invoker below; transfer tells whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected TextColumnModelBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Protected because the class is abstract: only subclasses reach this constructor, and
		/// GetType() in the creation call then names that subclass.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe TextColumnModelBase(string fieldName, string caption) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";
			// Skips creation when a Java object is already attached, so Java-side creation does
			// not produce a second instance.
			if (Handle != IntPtr.Zero)
				return;
			// Both strings become Java strings held by local references, which are freed in
			// finally whether or not creation succeeds.
			IntPtr native_fieldName = JNIEnv.NewString(fieldName);
			IntPtr native_caption = JNIEnv.NewString(caption);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_fieldName);
				args[1] = new JniArgumentValue(native_caption);
				// Creation is split around SetHandle so the wrapper owns the new local reference
				// before the Java constructor completes.
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_fieldName);
				JNIEnv.DeleteLocalRef(native_caption);
			}
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		protected unsafe TextColumnModelBase(string fieldName, string caption, GridLength gridColumnWidth) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_fieldName = JNIEnv.NewString(fieldName);
			IntPtr native_caption = JNIEnv.NewString(caption);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(native_fieldName);
				args[1] = new JniArgumentValue(native_caption);
				// A null width is passed as a zero handle, which the Java constructor receives as
				// null.
				args[2] = new JniArgumentValue(gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_fieldName);
				JNIEnv.DeleteLocalRef(native_caption);
				// Only the wrapper argument needs KeepAlive; the two strings were already copied
				// to Java.
				GC.KeepAlive(gridColumnWidth);
			}
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		protected unsafe TextColumnModelBase(string fieldName, string caption, GridLength gridColumnWidth, ColumnSortOrder sortOrder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_fieldName = JNIEnv.NewString(fieldName);
			IntPtr native_caption = JNIEnv.NewString(caption);
			try {
				// Four slots, one per descriptor in the signature and in the same order; adding a
				// parameter means changing the signature, the slot count and the finally block
				// together.
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(native_fieldName);
				args[1] = new JniArgumentValue(native_caption);
				args[2] = new JniArgumentValue(gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				args[3] = new JniArgumentValue(sortOrder == null ? IntPtr.Zero : sortOrder.Handle);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_fieldName);
				JNIEnv.DeleteLocalRef(native_caption);
				GC.KeepAlive(gridColumnWidth);
				GC.KeepAlive(sortOrder);
			}
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		protected unsafe TextColumnModelBase(string fieldName, string caption, GridLength gridColumnWidth, ColumnSortOrder sortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_fieldName = JNIEnv.NewString(fieldName);
			IntPtr native_caption = JNIEnv.NewString(caption);
			try {
				// The six slots match the six descriptors: two strings in slots 0 and 1, then
				// width, sort order, fixed style and line-break mode in slots 2 to 5.
				JniArgumentValue* args = stackalloc JniArgumentValue[6];
				args[0] = new JniArgumentValue(native_fieldName);
				args[1] = new JniArgumentValue(native_caption);
				args[2] = new JniArgumentValue(gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				args[3] = new JniArgumentValue(sortOrder == null ? IntPtr.Zero : sortOrder.Handle);
				args[4] = new JniArgumentValue(fixedStyle == null ? IntPtr.Zero : fixedStyle.Handle);
				args[5] = new JniArgumentValue(lineBreakMode == null ? IntPtr.Zero : lineBreakMode.Handle);
				var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_fieldName);
				JNIEnv.DeleteLocalRef(native_caption);
				// Each wrapper stays reachable until the Java constructor returns, so its handle
				// is not freed mid-call.
				GC.KeepAlive(gridColumnWidth);
				GC.KeepAlive(sortOrder);
				GC.KeepAlive(fixedStyle);
				GC.KeepAlive(lineBreakMode);
			}
		}

		static Delegate GetGetLineBreakModeHandler() {
			if (cb_getLineBreakMode == null)
				cb_getLineBreakMode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLineBreakMode));
			return cb_getLineBreakMode;
		}

		/// <summary>
		/// Called by Java on a managed override. The reference Java passed is wrapped without
		/// transfer because Java still owns it, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetLineBreakMode(IntPtr jnienv, IntPtr native__this) {
			var column = Java.Lang.Object.GetObject<TextColumnModelBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(column.LineBreakMode);
		}

		static Delegate GetSetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler() {
			if (cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ == null)
				cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_));
			return cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
		}

		/// <summary>
		/// The incoming argument is likewise owned by Java, so it is wrapped with DoNotTransfer
		/// before being assigned through the managed setter.
		/// </summary>
		static void n_SetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_lineBreakMode) {
			var column = Java.Lang.Object.GetObject<TextColumnModelBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var lineBreakMode = Java.Lang.Object.GetObject<LineBreakMode>(native_lineBreakMode, JniHandleOwnership.DoNotTransfer);
			column.LineBreakMode = lineBreakMode;
		}

		public virtual unsafe LineBreakMode LineBreakMode {
			[Register("getLineBreakMode", "()Lcom/devexpress/dxgrid/models/LineBreakMode;", "GetGetLineBreakModeHandler")]
			get {
				const string id = "getLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;";
				// GetObject takes over the returned local reference and reuses any existing
				// wrapper for the same Java object.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
				return Java.Lang.Object.GetObject<LineBreakMode>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLineBreakMode", "(Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "GetSetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler")]
			set {
				const string id = "setLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null value is sent as a zero handle, so Java receives null; KeepAlive
					// holds the wrapper until the call returns.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}
	}

	/// <summary>
	/// Concrete subclass the runtime creates when Java returns an instance of this abstract class
	/// with no more specific managed type registered, so the abstract members have a body.
	/// </summary>
	[Register("com/devexpress/dxgrid/models/columns/TextColumnModelBase", DoNotGenerateAcw = true)]
	internal class TextColumnModelBaseInvoker : TextColumnModelBase {
		/// <summary>
		/// Its own peer-member table reports the invoker as the managed peer type, while
		/// ThresholdClass still comes from the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/models/columns/TextColumnModelBase", typeof(TextColumnModelBaseInvoker));

		public TextColumnModelBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe IEditViewProvider CreateEditViewProvider() {
			const string id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			// The Java method is abstract in this class, so the call always dispatches virtually
			// to the Java object's implementation.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			// The returned interface reference is wrapped with TransferLocalRef, so the local
			// reference is released after wrapping.
			return Java.Lang.Object.GetObject<IEditViewProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe IViewProvider CreateViewProvider() {
			const string id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return Java.Lang.Object.GetObject<IViewProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
