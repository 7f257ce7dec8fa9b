// Stand-in for the grid's Java classes in com.devexpress.dxgrid.models, .models.appearance and
// .appearance: GridLength (toString gives its length), the enums ColumnSortOrder, FixedStyle,
// LineBreakMode and ContentAlignment (toString gives the constant's name), and the appearances.
using System.Globalization;

namespace Jvm.Grid
{
	[JavaClass ("com/devexpress/dxgrid/models/GridLength")]
	internal sealed class GridLength : JObject
	{
		double value;

		GridLength () { }

		internal GridLength (double value) => this.value = value;

		[JavaCtor ("(D)V")]
		void Init (double value) => this.value = value;

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => value.ToString (CultureInfo.InvariantCulture);
	}

	[JavaClass ("com/devexpress/dxgrid/models/ColumnSortOrder"), JavaEnum ("None", "Ascending", "Descending")]
	internal sealed class ColumnSortOrder : JEnum { }

	[JavaClass ("com/devexpress/dxgrid/models/FixedStyle"), JavaEnum ("None", "Left", "Right")]
	internal sealed class FixedStyle : JEnum { }

	[JavaClass ("com/devexpress/dxgrid/models/LineBreakMode"), JavaEnum ("NoWrap", "WordWrap")]
	internal sealed class LineBreakMode : JEnum { }

	[JavaClass ("com/devexpress/dxgrid/models/ContentAlignment"), JavaEnum ("Start", "Center", "End")]
	internal sealed class ContentAlignment : JEnum { }

	[JavaClass ("com/devexpress/dxgrid/appearance/GridTextAppearance")]
	internal interface GridTextAppearance { }

	[JavaClass ("com/devexpress/dxgrid/appearance/GridCellContainerAppearance")]
	internal interface GridCellContainerAppearance { }

	[JavaClass ("com/devexpress/dxgrid/models/appearance/AppearanceBase")]
	internal class AppearanceBase : JObject, GridTextAppearance { }

	[JavaClass ("com/devexpress/dxgrid/models/appearance/CellAppearanceBase")]
	internal class CellAppearanceBase : AppearanceBase, GridCellContainerAppearance { }

	[JavaClass ("com/devexpress/dxgrid/models/appearance/CellAppearance")]
	internal class CellAppearance : CellAppearanceBase { }
}
