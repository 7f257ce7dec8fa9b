/*
 * Builds text columns through each constructor and checks that Java gives every argument back, and
 * that missing or null settings take the same defaults.
 */
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using Xunit;

public class TextColumnTests
{
	[Fact]
	public void EachConstructorsArgumentsComeBackFromJava ()
	{
		var two = new TextColumnModel ("Name", "Full name");
		var three = new TextColumnModel ("City", "Town", new GridLength (120));
		var four = new TextColumnModel ("Age", "Years", new GridLength (60), ColumnSortOrder.Ascending);
		var six = new TextColumnModel ("Notes", "Remarks", new GridLength (200), ColumnSortOrder.Descending, FixedStyle.Left, LineBreakMode.WordWrap);

		Assert.Equal (("Name", "Full name"), (two.FieldName, two.Caption));
		Assert.Equal ("120", three.GridColumnWidth.ToString ());
		Assert.Same (ColumnSortOrder.Ascending, four.SortOrder);
		Assert.Equal (("Notes", "Remarks", "200"), (six.FieldName, six.Caption, six.GridColumnWidth.ToString ()));
		Assert.Same (ColumnSortOrder.Descending, six.SortOrder);
		Assert.Same (FixedStyle.Left, six.FixedStyle);
		Assert.Same (LineBreakMode.WordWrap, six.LineBreakMode);

		two.LineBreakMode = LineBreakMode.WordWrap;
		// After the setter, the read-back value's text is the constant's name.
		Assert.Equal ("WordWrap", two.LineBreakMode.ToString ());
	}

	[Fact]
	public void AbsentOrNullSettingsTakeTheDefaults ()
	{
		var two = new TextColumnModel ("Name", null);
		// Null for width, sort, fixed style and line break gives the same defaults as leaving them
		// out.
		var nulls = new TextColumnModel ("Name", "Name", null, null, null, null);

		foreach (var column in new[] { two, nulls }) {
			Assert.Equal ("100", column.GridColumnWidth.ToString ());
			Assert.Same (ColumnSortOrder.None, column.SortOrder);
			Assert.Same (FixedStyle.None, column.FixedStyle);
			Assert.Same (LineBreakMode.NoWrap, column.LineBreakMode);
		}
		// A null caption stays null rather than taking the field name.
		Assert.Null (two.Caption);
	}
}
