using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java interface EditViewProvider. Makes the editors of a column's cell values.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/EditViewProvider", "", "DevExpress.XamarinAndroid.Grid.IEditViewProviderInvoker")]
	public partial interface IEditViewProvider : IJavaObject, IJavaPeerable {
	}
}
