/*
 * Binds a Java grid column class to managed code, so C# can read and set the column's settings and
 * managed subclasses can override them. Each accessor and non-abstract method forwards to the Java
 * method named in its Register attribute through the shared _members table, turning reference
 * arguments into JNI handles. In the other direction, each static n_ method is entered from Java,
 * finds the managed peer of the Java object and runs its managed member. The matching handler
 * method builds and caches the delegate that Java binds to. Subclasses implement
 * CreateViewProvider and CreateEditViewProvider and start through a protected constructor, which
 * creates and binds the Java instance.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Com.Devexpress.Dxgrid.Appearance;

namespace Com.Devexpress.Dxgrid.Models.Columns {
	/// <summary>
	/// <para>Column model in Grid.</para>
	/// </summary>
	/// <remarks>
	///   <para>Column model in Grid.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	public abstract class GridColumnModel : global::Java.Lang.Object {

		/// <summary>
		/// Handle of this type's Java class. It hides the inherited class_ref, so lookups made
		/// against this type use its own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime the per-class table of Java method IDs that every call in this
			// type goes through.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's managed type with ThresholdType and uses this Java
		/// class for nonvirtual calls. This lets a managed override that calls its base
		/// implementation reach the Java method instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass in that comparison.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected GridColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the isAllowAutoFilter callback. It is held in a static field so the
		/// delegate is not collected while Java still holds the native function pointer made from
		/// it.
		/// </summary>
		static Delegate cb_isAllowAutoFilter;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AllowAutoFilter's getter. The runtime finds
		/// it by that name when it binds a managed subclass, so it is never reached by a direct C#
		/// call.
		/// </summary>
		static Delegate GetIsAllowAutoFilterHandler ()
		{
			// Built lazily on the first request; every later request returns the same delegate.
			if (cb_isAllowAutoFilter == null)
				cb_isAllowAutoFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowAutoFilter);
			return cb_isAllowAutoFilter;
		}

		/// <summary>
		/// Entry point Java uses for isAllowAutoFilter. jnienv is the calling thread's JNI
		/// environment and native__this is the Java object whose managed peer should answer.
		/// </summary>
		static bool n_IsAllowAutoFilter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the caller, so the peer lookup does not
			// delete a reference Java passed in.
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed getter, which is the subclass override when there is one. A Java
			// boolean maps straight to bool with no handle conversion.
			return __this.AllowAutoFilter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as cb_isAllowAutoFilter, for the setter; the Z suffix is the JNI
		/// code for the boolean argument.
		/// </summary>
		static Delegate cb_setAllowAutoFilter_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowAutoFilter_ZHandler ()
		{
			if (cb_setAllowAutoFilter_Z == null)
				cb_setAllowAutoFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowAutoFilter_Z);
			return cb_setAllowAutoFilter_Z;
		}

		/// <summary>
		/// Java calls this for setAllowAutoFilter(boolean). The value arrives as a bool and is
		/// assigned through the managed setter, so an override of the setter sees it.
		/// </summary>
		static void n_SetAllowAutoFilter_Z (IntPtr jnienv, IntPtr native__this, bool allowAutoFilter)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowAutoFilter = allowAutoFilter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it. Without an override, both accessors call straight
		/// into the Java methods named in their Register attributes.
		/// </summary>
		public virtual unsafe bool AllowAutoFilter {
			// Links the getter to Java method isAllowAutoFilter with signature ()Z, meaning no
			// arguments and a boolean result. It also names the connector used for overrides.
			[Register ("isAllowAutoFilter", "()Z", "GetIsAllowAutoFilterHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. _members uses it
				// as the key to find and cache the Java method ID.
				const string __id = "isAllowAutoFilter.()Z";
					// A virtual invocation, so an override of isAllowAutoFilter in a Java subclass
					// also takes effect. null stands for an empty argument list.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			[Register ("setAllowAutoFilter", "(Z)V", "GetSetAllowAutoFilter_ZHandler")]
			set {
					const string __id = "setAllowAutoFilter.(Z)V";
					// The argument buffer lives on the stack, which is why the accessor is unsafe.
					// It only needs to last for the call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the bool as the single argument that matches (Z)V: one boolean in,
					// void out.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only and not virtual. Its Register entry names no connector, so Java never calls
		/// back into managed code for it.
		/// </summary>
		public unsafe global::DevExpress.XamarinAndroid.Grid.ContentAlignment? BaseHorizontalContentAlignment {
			[Register ("getBaseHorizontalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "")]
			get {
				const string __id = "getBaseHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
					// A nonvirtual invocation runs this class's Java implementation of the method,
					// even when the Java object belongs to a subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it. A null Java result yields null, which the nullable return type
					// allows.
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCaption;
#pragma warning disable 0169
		static Delegate GetGetCaptionHandler ()
		{
			if (cb_getCaption == null)
				cb_getCaption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCaption);
			return cb_getCaption;
		}

		/// <summary>
		/// Java-to-managed entry for getCaption. The managed string is turned into a new Java
		/// string, and that local reference is the value handed back to Java.
		/// </summary>
		static IntPtr n_GetCaption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Caption);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no setter in this type. The caption given to a constructor is passed to Java
		/// together with the field name and read back here.
		/// </summary>
		public virtual unsafe string? Caption {
			[Register ("getCaption", "()Ljava/lang/String;", "GetGetCaptionHandler")]
			get {
				const string __id = "getCaption.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, frees the local reference. A null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCellAppearance;
#pragma warning disable 0169
		static Delegate GetGetCellAppearanceHandler ()
		{
			if (cb_getCellAppearance == null)
				cb_getCellAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellAppearance);
			return cb_getCellAppearance;
		}

		/// <summary>
		/// Java-to-managed entry for getCellAppearance. The managed result is converted into a new
		/// local JNI handle for Java to receive.
		/// </summary>
		static IntPtr n_GetCellAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CellAppearance);
		}
#pragma warning restore 0169

		static Delegate cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_;
#pragma warning disable 0169
		static Delegate GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_Handler ()
		{
			if (cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ == null)
				cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_);
			return cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_;
		}

		/// <summary>
		/// Java-to-managed entry for setCellAppearance. The incoming handle is resolved to its
		/// managed wrapper without taking ownership, then passed to the managed setter.
		/// </summary>
		static void n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellAppearance)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cellAppearance = Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearance> (native_cellAppearance, JniHandleOwnership.DoNotTransfer)!;
			__this.CellAppearance = cellAppearance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared non-nullable, so callers rely on the Java getter returning an object. The
		/// setter still sends a null value as a null Java reference.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearance CellAppearance {
			[Register ("getCellAppearance", "()Lcom/devexpress/dxgrid/models/appearance/CellAppearance;", "GetGetCellAppearanceHandler")]
			get {
				const string __id = "getCellAppearance.()Lcom/devexpress/dxgrid/models/appearance/CellAppearance;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the local reference and releases it, as in the other
					// object getters.
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setCellAppearance", "(Lcom/devexpress/dxgrid/models/appearance/CellAppearance;)V", "GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_Handler")]
			set {
					const string __id = "setCellAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearance;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value is sent as IntPtr.Zero, which Java receives as null;
						// otherwise the wrapper's JNI handle is passed.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps value reachable until the Java call has returned. Without this,
						// its finalizer could release the handle that was just passed while Java
						// is still using it.
						GC.KeepAlive (value);
					}
			}
		}

		static Delegate cb_getColumnIndex;
#pragma warning disable 0169
		static Delegate GetGetColumnIndexHandler ()
		{
			if (cb_getColumnIndex == null)
				cb_getColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnIndex);
			return cb_getColumnIndex;
		}

		/// <summary>
		/// Java int results and arguments map directly to C# int, so the int callbacks and
		/// accessors need no handle conversion or cleanup.
		/// </summary>
		static int n_GetColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnIndex_I;
#pragma warning disable 0169
		static Delegate GetSetColumnIndex_IHandler ()
		{
			if (cb_setColumnIndex_I == null)
				cb_setColumnIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumnIndex_I);
			return cb_setColumnIndex_I;
		}

		static void n_SetColumnIndex_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ColumnIndex = columnIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// No range check is made on the managed side. Any int is passed to setColumnIndex
		/// unchanged; for example, -1 reaches Java as -1.
		/// </summary>
		public virtual unsafe int ColumnIndex {
			[Register ("getColumnIndex", "()I", "GetGetColumnIndexHandler")]
			get {
				const string __id = "getColumnIndex.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[Register ("setColumnIndex", "(I)V", "GetSetColumnIndex_IHandler")]
			set {
					const string __id = "setColumnIndex.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getColumnSpan;
#pragma warning disable 0169
		static Delegate GetGetColumnSpanHandler ()
		{
			if (cb_getColumnSpan == null)
				cb_getColumnSpan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnSpan);
			return cb_getColumnSpan;
		}

		static int n_GetColumnSpan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnSpan;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnSpan_I;
#pragma warning disable 0169
		static Delegate GetSetColumnSpan_IHandler ()
		{
			if (cb_setColumnSpan_I == null)
				cb_setColumnSpan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumnSpan_I);
			return cb_setColumnSpan_I;
		}

		static void n_SetColumnSpan_I (IntPtr jnienv, IntPtr native__this, int columnSpan)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ColumnSpan = columnSpan;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same plain int pattern as ColumnIndex, as do RowIndex and RowSpan. Each is a
		/// pair of virtual Java calls with no managed-side validation.
		/// </summary>
		public virtual unsafe int ColumnSpan {
			[Register ("getColumnSpan", "()I", "GetGetColumnSpanHandler")]
			get {
				const string __id = "getColumnSpan.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[Register ("setColumnSpan", "(I)V", "GetSetColumnSpan_IHandler")]
			set {
					const string __id = "setColumnSpan.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCustomAppearanceProvider;
#pragma warning disable 0169
		static Delegate GetGetCustomAppearanceProviderHandler ()
		{
			if (cb_getCustomAppearanceProvider == null)
				cb_getCustomAppearanceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomAppearanceProvider);
			return cb_getCustomAppearanceProvider;
		}

		/// <summary>
		/// Java-to-managed entry for getCustomAppearanceProvider. An interface result is converted
		/// through its underlying Java object into a local handle.
		/// </summary>
		static IntPtr n_GetCustomAppearanceProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CustomAppearanceProvider);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_;
#pragma warning disable 0169
		static Delegate GetSetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_Handler ()
		{
			if (cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ == null)
				cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_);
			return cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_;
		}

		static void n_SetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customAppearanceProvider)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java object is resolved to the ICustomAppearanceProvider interface, so a
			// Java-side implementation can also be used from C# through that interface.
			var customAppearanceProvider = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider> (native_customAppearanceProvider, JniHandleOwnership.DoNotTransfer)!;
			__this.CustomAppearanceProvider = customAppearanceProvider;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable in both directions: a null Java result gives null, and assigning null sends a
		/// null reference.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider? CustomAppearanceProvider {
			[Register ("getCustomAppearanceProvider", "()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;", "GetGetCustomAppearanceProviderHandler")]
			get {
				const string __id = "getCustomAppearanceProvider.()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCustomAppearanceProvider", "(Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;)V", "GetSetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_Handler")]
			set {
					const string __id = "setCustomAppearanceProvider.(Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// An interface has no Handle of its own, so the value is cast to
						// Java.Lang.Object first. An implementation passed here must derive from
						// Java.Lang.Object, or the cast throws InvalidCastException.
						__args [0] = new JniArgumentValue (((global::Java.Lang.Object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// Not virtual, and the getter registers no connector, so managed code cannot override how
		/// the provider is read; the getter calls Java nonvirtually.
		/// </summary>
		public unsafe global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? EditViewProvider {
			[Register ("getEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "")]
			get {
				const string __id = "getEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditViewProvider", "(Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "GetSetEditViewProvider_Lcom_devexpress_dxgrid_providers_EditViewProvider_Handler")]
			set {
				const string __id = "setEditViewProvider.(Lcom/devexpress/dxgrid/providers/EditViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object happens only after the null check, so null is
					// passed as IntPtr.Zero without a cast.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getFieldName;
#pragma warning disable 0169
		static Delegate GetGetFieldNameHandler ()
		{
			if (cb_getFieldName == null)
				cb_getFieldName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldName);
			return cb_getFieldName;
		}

		/// <summary>
		/// Java-to-managed entry for getFieldName; it returns a fresh Java string built from the
		/// managed value.
		/// </summary>
		static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FieldName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. Like Caption, the field name comes from the constructor and is read back
		/// from Java.
		/// </summary>
		public virtual unsafe string? FieldName {
			[Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
			get {
				const string __id = "getFieldName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFixedStyle;
#pragma warning disable 0169
		static Delegate GetGetFixedStyleHandler ()
		{
			if (cb_getFixedStyle == null)
				cb_getFixedStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFixedStyle);
			return cb_getFixedStyle;
		}

		static IntPtr n_GetFixedStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FixedStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. A fixed style can be supplied through the five-argument constructor.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.FixedStyle FixedStyle {
			[Register ("getFixedStyle", "()Lcom/devexpress/dxgrid/models/FixedStyle;", "GetGetFixedStyleHandler")]
			get {
				const string __id = "getFixedStyle.()Lcom/devexpress/dxgrid/models/FixedStyle;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.FixedStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Java-to-managed entry for getGravity; the int result needs no conversion.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only int fetched through a virtual Java call. An override of Gravity is also what
		/// Java receives through n_GetGravity.
		/// </summary>
		public virtual unsafe int Gravity {
			[Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getGridColumnWidth;
#pragma warning disable 0169
		static Delegate GetGetGridColumnWidthHandler ()
		{
			if (cb_getGridColumnWidth == null)
				cb_getGridColumnWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridColumnWidth);
			return cb_getGridColumnWidth;
		}

		static IntPtr n_GetGridColumnWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GridColumnWidth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The width can be supplied through the three-, four- or five-argument
		/// constructors.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.GridLength GridColumnWidth {
			[Register ("getGridColumnWidth", "()Lcom/devexpress/dxgrid/models/GridLength;", "GetGetGridColumnWidthHandler")]
			get {
				const string __id = "getGridColumnWidth.()Lcom/devexpress/dxgrid/models/GridLength;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.GridLength> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getGridHeaderTextAppearance;
#pragma warning disable 0169
		static Delegate GetGetGridHeaderTextAppearanceHandler ()
		{
			if (cb_getGridHeaderTextAppearance == null)
				cb_getGridHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridHeaderTextAppearance);
			return cb_getGridHeaderTextAppearance;
		}

		static IntPtr n_GetGridHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GridHeaderTextAppearance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as the IGridTextAppearance interface; the runtime looks up or creates the
		/// wrapper for the Java object under that interface.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Dxgrid.Appearance.IGridTextAppearance GridHeaderTextAppearance {
			[Register ("getGridHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGridHeaderTextAppearanceHandler")]
			get {
				const string __id = "getGridHeaderTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getHandleGesturesInternally;
#pragma warning disable 0169
		static Delegate GetGetHandleGesturesInternallyHandler ()
		{
			if (cb_getHandleGesturesInternally == null)
				cb_getHandleGesturesInternally = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHandleGesturesInternally);
			return cb_getHandleGesturesInternally;
		}

		static bool n_GetHandleGesturesInternally (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HandleGesturesInternally;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only Java boolean, mapped directly to bool in the same way as AllowAutoFilter.
		/// </summary>
		public virtual unsafe bool HandleGesturesInternally {
			[Register ("getHandleGesturesInternally", "()Z", "GetGetHandleGesturesInternallyHandler")]
			get {
				const string __id = "getHandleGesturesInternally.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getHeaderAppearance;
#pragma warning disable 0169
		static Delegate GetGetHeaderAppearanceHandler ()
		{
			if (cb_getHeaderAppearance == null)
				cb_getHeaderAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderAppearance);
			return cb_getHeaderAppearance;
		}

		static IntPtr n_GetHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderAppearance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The header appearance is written through SetHeaderAppearance, whose argument
		/// type is CellAppearanceBase rather than this interface.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Dxgrid.Appearance.IGridCellContainerAppearance HeaderAppearance {
			[Register ("getHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetHeaderAppearanceHandler")]
			get {
				const string __id = "getHeaderAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getHeaderCaptionLineBreakMode;
#pragma warning disable 0169
		static Delegate GetGetHeaderCaptionLineBreakModeHandler ()
		{
			if (cb_getHeaderCaptionLineBreakMode == null)
				cb_getHeaderCaptionLineBreakMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderCaptionLineBreakMode);
			return cb_getHeaderCaptionLineBreakMode;
		}

		static IntPtr n_GetHeaderCaptionLineBreakMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderCaptionLineBreakMode);
		}
#pragma warning restore 0169

		static Delegate cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
#pragma warning disable 0169
		static Delegate GetSetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler ()
		{
			if (cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ == null)
				cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_);
			return cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
		}

		/// <summary>
		/// As with the other object setters entered from Java, the incoming LineBreakMode is
		/// resolved without taking ownership of the reference Java passed in.
		/// </summary>
		static void n_SetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerCaptionLineBreakMode)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var headerCaptionLineBreakMode = Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.LineBreakMode> (native_headerCaptionLineBreakMode, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderCaptionLineBreakMode = headerCaptionLineBreakMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter both make virtual Java calls, so overrides on either side are
		/// honoured.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.LineBreakMode HeaderCaptionLineBreakMode {
			[Register ("getHeaderCaptionLineBreakMode", "()Lcom/devexpress/dxgrid/models/LineBreakMode;", "GetGetHeaderCaptionLineBreakModeHandler")]
			get {
				const string __id = "getHeaderCaptionLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.LineBreakMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setHeaderCaptionLineBreakMode", "(Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "GetSetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler")]
			set {
					const string __id = "setHeaderCaptionLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null mode is sent as IntPtr.Zero.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
			}
		}

		static Delegate cb_getHorizontalContentAlignment;
#pragma warning disable 0169
		static Delegate GetGetHorizontalContentAlignmentHandler ()
		{
			if (cb_getHorizontalContentAlignment == null)
				cb_getHorizontalContentAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalContentAlignment);
			return cb_getHorizontalContentAlignment;
		}

		static IntPtr n_GetHorizontalContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HorizontalContentAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
#pragma warning disable 0169
		static Delegate GetSetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		static void n_SetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalContentAlignment)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var horizontalContentAlignment = Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (native_horizontalContentAlignment, JniHandleOwnership.DoNotTransfer)!;
			__this.HorizontalContentAlignment = horizontalContentAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Settable and virtual, unlike BaseHorizontalContentAlignment. That property always reads
		/// this class's Java implementation through a nonvirtual call.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.ContentAlignment HorizontalContentAlignment {
			[Register ("getHorizontalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetHorizontalContentAlignmentHandler")]
			get {
				const string __id = "getHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setHorizontalContentAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
					const string __id = "setHorizontalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
			}
		}

		static Delegate cb_getRowIndex;
#pragma warning disable 0169
		static Delegate GetGetRowIndexHandler ()
		{
			if (cb_getRowIndex == null)
				cb_getRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowIndex);
			return cb_getRowIndex;
		}

		static int n_GetRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setRowIndex_I;
#pragma warning disable 0169
		static Delegate GetSetRowIndex_IHandler ()
		{
			if (cb_setRowIndex_I == null)
				cb_setRowIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowIndex_I);
			return cb_setRowIndex_I;
		}

		static void n_SetRowIndex_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RowIndex = rowIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same int mapping as ColumnIndex. A subclass override is also what Java reads
		/// back through n_GetRowIndex.
		/// </summary>
		public virtual unsafe int RowIndex {
			[Register ("getRowIndex", "()I", "GetGetRowIndexHandler")]
			get {
				const string __id = "getRowIndex.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[Register ("setRowIndex", "(I)V", "GetSetRowIndex_IHandler")]
			set {
					const string __id = "setRowIndex.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getRowSpan;
#pragma warning disable 0169
		static Delegate GetGetRowSpanHandler ()
		{
			if (cb_getRowSpan == null)
				cb_getRowSpan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowSpan);
			return cb_getRowSpan;
		}

		static int n_GetRowSpan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowSpan;
		}
#pragma warning restore 0169

		static Delegate cb_setRowSpan_I;
#pragma warning disable 0169
		static Delegate GetSetRowSpan_IHandler ()
		{
			if (cb_setRowSpan_I == null)
				cb_setRowSpan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowSpan_I);
			return cb_setRowSpan_I;
		}

		static void n_SetRowSpan_I (IntPtr jnienv, IntPtr native__this, int rowSpan)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RowSpan = rowSpan;
		}
#pragma warning restore 0169

		public virtual unsafe int RowSpan {
			[Register ("getRowSpan", "()I", "GetGetRowSpanHandler")]
			get {
				const string __id = "getRowSpan.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[Register ("setRowSpan", "(I)V", "GetSetRowSpan_IHandler")]
			set {
					const string __id = "setRowSpan.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSortOrder;
#pragma warning disable 0169
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSortOrder);
			return cb_getSortOrder;
		}

		static IntPtr n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SortOrder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. A sort order can be supplied through the four- or five-argument constructors.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder SortOrder {
			[Register ("getSortOrder", "()Lcom/devexpress/dxgrid/models/ColumnSortOrder;", "GetGetSortOrderHandler")]
			get {
				const string __id = "getSortOrder.()Lcom/devexpress/dxgrid/models/ColumnSortOrder;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getVerticalContentAlignment;
#pragma warning disable 0169
		static Delegate GetGetVerticalContentAlignmentHandler ()
		{
			if (cb_getVerticalContentAlignment == null)
				cb_getVerticalContentAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVerticalContentAlignment);
			return cb_getVerticalContentAlignment;
		}

		static IntPtr n_GetVerticalContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VerticalContentAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
#pragma warning disable 0169
		static Delegate GetSetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		static void n_SetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verticalContentAlignment)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var verticalContentAlignment = Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (native_verticalContentAlignment, JniHandleOwnership.DoNotTransfer)!;
			__this.VerticalContentAlignment = verticalContentAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Vertical counterpart of HorizontalContentAlignment, with the same null handling in the
		/// setter and the same virtual dispatch.
		/// </summary>
		public virtual unsafe global::DevExpress.XamarinAndroid.Grid.ContentAlignment VerticalContentAlignment {
			[Register ("getVerticalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetVerticalContentAlignmentHandler")]
			get {
				const string __id = "getVerticalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setVerticalContentAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
					const string __id = "setVerticalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
			}
		}

		/// <summary>
		/// Reads whatever provider the Java object holds. It is not virtual and registers no
		/// connector, so it cannot be overridden from C#.
		/// </summary>
		public unsafe global::DevExpress.XamarinAndroid.Grid.IViewProvider? ViewProvider {
			[Register ("getViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "")]
			get {
				const string __id = "getViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
					// A nonvirtual call, as in EditViewProvider's getter; a null result gives
					// null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_createEditViewProvider;
#pragma warning disable 0169
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		/// <summary>
		/// Java calls this so the managed subclass can build the edit view provider. The result is
		/// returned to Java as a local handle.
		/// </summary>
		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete subclass must implement it. Java reaches the implementation
		/// only through the connector named here.
		/// </summary>
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected abstract global::DevExpress.XamarinAndroid.Grid.IEditViewProvider? CreateEditViewProvider ();

		static Delegate cb_createViewProvider;
#pragma warning disable 0169
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
			return cb_createViewProvider;
		}

		/// <summary>
		/// Same route as n_CreateEditViewProvider: Java asks the managed subclass for a view
		/// provider and receives it as a local handle.
		/// </summary>
		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract as well. A subclass that returns null hands Java a null provider, as the
		/// nullable return type allows.
		/// </summary>
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected abstract global::DevExpress.XamarinAndroid.Grid.IViewProvider? CreateViewProvider ();

		/// <summary>
		/// Unlike the bool properties, show-filter-icon is exchanged as a boxed java.lang.Boolean,
		/// so it can be null as well as true or false.
		/// </summary>
		static Delegate cb_isShowFilterIcon;
#pragma warning disable 0169
		static Delegate GetIsShowFilterIconHandler ()
		{
			if (cb_isShowFilterIcon == null)
				cb_isShowFilterIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsShowFilterIcon);
			return cb_isShowFilterIcon;
		}

		static IntPtr n_IsShowFilterIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Boolean object returned by the managed method goes back to Java as a local
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.IsShowFilterIcon ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as the IsShowFilterIcon and SetShowFilterIcon method pair rather than a
		/// property. The value travels as an object reference, matching the ()Ljava/lang/Boolean;
		/// signature.
		/// </summary>
		[Register ("isShowFilterIcon", "()Ljava/lang/Boolean;", "GetIsShowFilterIconHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsShowFilterIcon ()
		{
			const string __id = "isShowFilterIcon.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result gives null, so callers must tell null apart from false
				// themselves.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_;
#pragma warning disable 0169
		static Delegate GetSetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_Handler ()
		{
			if (cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ == null)
				cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_);
			return cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_;
		}

		/// <summary>
		/// Java-to-managed entry for setHeaderAppearance. It goes through the virtual managed
		/// method, so a subclass override sees the call.
		/// </summary>
		static void n_SetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerAppearance)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var headerAppearance = Java.Lang.Object.GetObject<global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearanceBase> (native_headerAppearance, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHeaderAppearance (headerAppearance);
		}
#pragma warning restore 0169

		/// <summary>
		/// The argument is a CellAppearanceBase, while HeaderAppearance returns
		/// IGridCellContainerAppearance, so reading and writing use different types.
		/// </summary>
		[Register ("setHeaderAppearance", "(Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;)V", "GetSetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_Handler")]
		public virtual unsafe void SetHeaderAppearance (global::DevExpress.XamarinAndroid.Grid.Appearance.CellAppearanceBase? headerAppearance)
		{
			const string __id = "setHeaderAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null appearance is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((headerAppearance == null) ? IntPtr.Zero : headerAppearance.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive until Java has finished with its handle.
				GC.KeepAlive (headerAppearance);
			}
		}

		static Delegate cb_setShowFilterIcon_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetShowFilterIcon_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setShowFilterIcon_Ljava_lang_Boolean_ == null)
				cb_setShowFilterIcon_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowFilterIcon_Ljava_lang_Boolean_);
			return cb_setShowFilterIcon_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The incoming Boolean is resolved to a Java.Lang.Boolean wrapper without taking over
		/// Java's reference.
		/// </summary>
		static void n_SetShowFilterIcon_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showFilterIcon)
		{
			var __this = Java.Lang.Object.GetObject<Com.Devexpress.Dxgrid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var showFilterIcon = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_showFilterIcon, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowFilterIcon (showFilterIcon);
		}
#pragma warning restore 0169

		[Register ("setShowFilterIcon", "(Ljava/lang/Boolean;)V", "GetSetShowFilterIcon_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetShowFilterIcon (global::Java.Lang.Boolean? showFilterIcon)
		{
			const string __id = "setShowFilterIcon.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null Boolean reference rather than false.
				__args [0] = new JniArgumentValue ((showFilterIcon == null) ? IntPtr.Zero : showFilterIcon.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (showFilterIcon);
			}
		}

		/// <summary>
		/// Created once for the named Java class and tied to this managed type. It resolves and
		/// caches method IDs by the id strings used throughout this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/GridColumnModel", typeof (GridColumnModel));

		/// <summary>
		///   <para>Initializes a new instance of the GridColumnModel class with the specified FieldName and Caption.</para>
		/// </summary>
		/// <c>com.devexpress.dxgrid.models.columns.GridColumnModel.GridColumnModel(java.lang.String, java.lang.String)</c>
		/// <param name="fieldName">The FieldName value.</param>
		/// <param name="caption">The Caption value.</param>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe GridColumnModel (string? fieldName, string? caption)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime activates this object for a Java instance that already exists, the
			// handle is already set, and no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a Java string local reference. These are deleted in the
			// finally block, because the constructor call does not release them.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption   = JNIEnv.NewString (caption);
			// The finally block runs whether creation succeeds or throws, so the string references
			// never outlive the constructor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// Starts creating the Java object for GetType(). For a managed subclass this is
				// that subclass's Java type, so Java calls to overridden members route back to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this wrapper and takes ownership of its local
				// reference before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. The handle must
				// already be bound, so callbacks made during construction find this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string references whether or not construction succeeded. A Java object
				// that stores the strings holds its own references to them.
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		/// <summary>
		///   <para>Initializes a new instance of the GridColumnModel class with the specified FieldName, Caption and GridColumnWidth.</para>
		/// </summary>
		/// <c>com.devexpress.dxgrid.models.columns.GridColumnModel.GridColumnModel(java.lang.String, java.lang.String, com.devexpress.dxgrid.models.GridLength)</c>
		/// <param name="fieldName">The FieldName value.</param>
		/// <param name="caption">The Caption value.</param>
		/// <param name="gridColumnWidth">The GridLength value.</param>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		protected unsafe GridColumnModel (string? fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same activation check and two-phase creation as the two-argument
			// constructor, with a GridLength added.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption   = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// A null width is sent as IntPtr.Zero, so Java receives null for it.
				__args [2] = new JniArgumentValue (gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				// The width wrapper is only kept alive, not freed, because this constructor passes
				// its handle without owning it. Only the string references created here are
				// deleted.
				GC.KeepAlive (gridColumnWidth);
			}
		}

		/// <summary>
		///   <para>Initializes a new instance of the GridColumnModel class with the specified FieldName, Caption, GridColumnWidth and ColumnSortOrder.</para>
		/// </summary>
		/// <c>com.devexpress.dxgrid.models.columns.GridColumnModel.GridColumnModel(java.lang.String, java.lang.String, com.devexpress.dxgrid.models.GridLength, com.devexpress.dxgrid.models.ColumnSortOrder)</c>
		/// <param name="fieldName">The FieldName value.</param>
		/// <param name="caption">The Caption value.</param>
		/// <param name="gridColumnWidth">The GridLength value.</param>
		/// <param name="sortOrder">The ColumnSortOrder value.</param>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		protected unsafe GridColumnModel (string? fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the sort order as a fourth argument; otherwise identical to the three-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption   = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue (gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				// A null sort order becomes a null Java reference, in the same way as the width.
				__args [3] = new JniArgumentValue (sortOrder == null ? IntPtr.Zero : sortOrder.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				// Both argument wrappers stay reachable until the Java constructor has returned.
				GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		///   <para>Initializes a new instance of the GridColumnModel class with the specified FieldName, Caption, GridColumnWidth, ColumnSortOrder and FixedStyle.</para>
		/// </summary>
		/// <c>com.devexpress.dxgrid.models.columns.GridColumnModel.GridColumnModel(java.lang.String, java.lang.String, com.devexpress.dxgrid.models.GridLength, com.devexpress.dxgrid.models.ColumnSortOrder, com.devexpress.dxgrid.models.FixedStyle)</c>
		/// <param name="fieldName">The FieldName value.</param>
		/// <param name="caption">The Caption value.</param>
		/// <param name="gridColumnWidth">The GridLength value.</param>
		/// <param name="sortOrder">The ColumnSortOrder value.</param>
		/// <param name="fixedStyle">The FixedStyle value.</param>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", "")]
		protected unsafe GridColumnModel (string? fieldName, string? caption, global::DevExpress.XamarinAndroid.Grid.GridLength? gridColumnWidth, global::DevExpress.XamarinAndroid.Grid.ColumnSortOrder? sortOrder, global::DevExpress.XamarinAndroid.Grid.FixedStyle? fixedStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// In this five-argument form, fixedStyle joins the others. Every nullable object
			// argument maps to a null Java reference when it is null.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption   = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue (gridColumnWidth == null ? IntPtr.Zero : gridColumnWidth.Handle);
				__args [3] = new JniArgumentValue (sortOrder == null ? IntPtr.Zero : sortOrder.Handle);
				// The fixed style handle fills the fifth argument slot, matching the last
				// parameter of the signature.
				__args [4] = new JniArgumentValue (fixedStyle == null ? IntPtr.Zero : fixedStyle.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
				// Each wrapper whose handle went into the argument buffer is kept alive until the
				// Java call is done.
				GC.KeepAlive (fixedStyle);
			}
		}

	}
}
