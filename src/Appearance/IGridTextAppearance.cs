using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Dxgrid.Appearance
{
	/// <summary>
	/// Managed peer of the Java interface GridTextAppearance. The text look of a grid element; AppearanceBase implements it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridTextAppearance", DoNotGenerateAcw=true)]
	public partial interface IGridTextAppearance : IJavaObject, IJavaPeerable {
	}
}
