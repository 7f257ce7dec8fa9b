using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Appearance
{
	/// <summary>
	/// Managed peer of the Java interface GridCellContainerAppearance. The look of a cell container; CellAppearanceBase implements it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridCellContainerAppearance", DoNotGenerateAcw=true)]
	public partial interface IGridCellContainerAppearance : IJavaObject, IJavaPeerable {
	}
}
