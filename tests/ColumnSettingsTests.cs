/*
 * Sets each writable column setting, reads it back through Java and checks the defaults: a
 * horizontal alignment that follows the kind's base value, a Gravity built from both alignments, a
 * three-state filter-icon flag and appearances the column makes for itself.
 */
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using Xunit;

public class ColumnSettingsTests
{
	[Fact]
	public void EachSettingComesBackFromJava ()
	{
		var column = new TextColumnModel ("Name", "Name");
		var cells = new CellAppearance ();
		var header = new CellAppearanceBase ();
		var editor = new CallerProvider ();

		column.AllowAutoFilter = false;
		(column.ColumnIndex, column.RowIndex, column.ColumnSpan, column.RowSpan) = (2, 3, 4, 5);
		column.HorizontalContentAlignment = ContentAlignment.End;
		column.VerticalContentAlignment = ContentAlignment.Start;
		column.CellAppearance = cells;
		column.SetHeaderAppearance (header);
		column.HeaderCaptionLineBreakMode = LineBreakMode.NoWrap;
		column.EditViewProvider = editor;

		Assert.False (column.AllowAutoFilter);
		Assert.Equal ((2, 3, 4, 5), (column.ColumnIndex, column.RowIndex, column.ColumnSpan, column.RowSpan));
		Assert.Same (ContentAlignment.End, column.HorizontalContentAlignment);
		Assert.Same (ContentAlignment.Start, column.VerticalContentAlignment);
		// Setting HorizontalContentAlignment leaves the base alone: it stays Start for a text
		// column.
		Assert.Same (ContentAlignment.Start, column.BaseHorizontalContentAlignment);
		// Gravity ORs a value chosen by the horizontal alignment with one chosen by the vertical;
		// End and Start give 5 | 48 = 53.
		Assert.Equal (5 | 48, column.Gravity);
		Assert.Same (cells, column.CellAppearance);
		Assert.Same (header, column.HeaderAppearance);
		Assert.Same (header, column.GridHeaderTextAppearance);
		Assert.Same (LineBreakMode.NoWrap, column.HeaderCaptionLineBreakMode);
		Assert.Same (editor, column.EditViewProvider);
		Assert.Contains (".TextViewProvider@", column.ViewProvider!.ToString ());
		Assert.False (column.HandleGesturesInternally);
	}

	[Fact]
	public void UnsetHorizontalAlignmentFollowsTheBaseAndGravityFollowsBoth ()
	{
		var text = new TextColumnModel ("Name", "Name");
		var check = new CheckBoxColumnModel ("Done", "Done");

		Assert.Same (text.BaseHorizontalContentAlignment, text.HorizontalContentAlignment);
		// Unset, the text column follows its Start base: 3 | 16 = 19; the check box's Center gives
		// 1 | 16 = 17, and Start with End gives 3 | 80 = 83.
		Assert.Equal (3 | 16, text.Gravity);
		Assert.Same (ContentAlignment.Center, check.HorizontalContentAlignment);
		Assert.Equal (1 | 16, check.Gravity);
		check.HorizontalContentAlignment = ContentAlignment.Start;
		check.VerticalContentAlignment = ContentAlignment.End;
		Assert.Equal (3 | 80, check.Gravity);
	}

	[Fact]
	public void ShowFilterIconIsNullUntilSetThenTrueOrFalse ()
	{
		var column = new TextColumnModel ("Name", "Name");

		// Null means never set, unlike false; setting null returns to that state.
		Assert.Null (column.IsShowFilterIcon ());
		column.SetShowFilterIcon (new Java.Lang.Boolean (true));
		Assert.True (column.IsShowFilterIcon ()!.BooleanValue ());
		column.SetShowFilterIcon (new Java.Lang.Boolean (false));
		Assert.False (column.IsShowFilterIcon ()!.BooleanValue ());
		column.SetShowFilterIcon (null);
		Assert.Null (column.IsShowFilterIcon ());
	}

	[Fact]
	public void HeaderAndCellAppearancesAreTheColumnsOwnUntilSet ()
	{
		var column = new TextColumnModel ("Name", "Name");

		Assert.IsType<CellAppearance> (column.HeaderAppearance);
		Assert.Same (column.HeaderAppearance, column.GridHeaderTextAppearance);
		// Two reads give the same peer, since GetObject returns the one already bound to the Java
		// object.
		Assert.Same (column.CellAppearance, column.CellAppearance);
	}
}
