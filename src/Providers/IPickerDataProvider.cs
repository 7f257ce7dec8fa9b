using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.XamarinAndroid.Grid
{
	/// <summary>
	/// Managed peer of the Java interface PickerDataProvider. Gives a picker column's items; a caller implements it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/PickerDataProvider", DoNotGenerateAcw=true)]
	public partial interface IPickerDataProvider : IJavaObject, IJavaPeerable {
	}
}
