using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java interface DataProvider. The grid's rows; the grid control hands it over.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/DataProvider", "", "DevExpress.XamarinAndroid.Grid.IDataProviderInvoker")]
	public partial interface IDataProvider : IJavaObject, IJavaPeerable {
	}
}
