using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Models.Columns
{
	/// <summary>
	/// Gives a column's appearance for one row. A managed implementation set on a column is asked
	/// from Java through the invoker's connector.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/interface[@name='CustomAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", "", "Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProviderInvoker")]
	public partial interface ICustomAppearanceProvider : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/interface[@name='CustomAppearanceProvider']/method[@name='getCustomAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCustomAppearance", "(I)Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;", "GetGetCustomAppearance_IHandler:Com.Devexpress.Dxgrid.Models.Columns.ICustomAppearanceProviderInvoker, Grid")]
		global::DevExpress.XamarinAndroid.Grid.Appearance.AppearanceBase GetCustomAppearance (int rowIndex);
	}
}
