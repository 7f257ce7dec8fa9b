using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java interface ViewProvider. Makes the views that display a column's cell values.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/ViewProvider", "", "DevExpress.XamarinAndroid.Grid.IViewProviderInvoker")]
	public partial interface IViewProvider : IJavaObject, IJavaPeerable {
	}
}
