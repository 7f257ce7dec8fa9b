/*
 * Checks that each column kind built through its Java constructors gives back its arguments and
 * picks the expected display and editor providers. Getters read each value back from the Java
 * object, so every assert covers both the passing of arguments and the peer lookup. Made providers
 * are recognised by their Java toString text, and objects the caller supplied are compared by
 * reference.
 */
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using Xunit;

/// <summary>A caller's own provider: its Java class is made for it at first use.</summary>
public class CallerProvider : Java.Lang.Object, IViewProvider, IEditViewProvider, IPickerDataProvider { }

public class ColumnKindTests
{
	[Fact]
	public void DateTimeColumnGivesBackItsArgumentsAndMakesDateTimeProviders ()
	{
		// Six-argument form: width 90, descending sort, fixed to the right and word wrap, each
		// checked below.
		var column = new DateTimeColumnModel ("Born", "Birthday", new GridLength (90), ColumnSortOrder.Descending, FixedStyle.Right, LineBreakMode.WordWrap);

		// Comparing tuples checks three values in one assert; the width is compared as its text
		// "90".
		Assert.Equal (("Born", "Birthday", "90"), (column.FieldName, column.Caption, column.GridColumnWidth.ToString ()));
		// Assert.Same, not Equal: the getter is expected to return the very object passed in, not
		// an equal copy.
		Assert.Same (ColumnSortOrder.Descending, column.SortOrder);
		Assert.Same (FixedStyle.Right, column.FixedStyle);
		Assert.Same (LineBreakMode.WordWrap, column.LineBreakMode);
		// Only the class name and the "@" after it are matched, so the check holds whatever
		// package prefix and identity suffix the Java text carries.
		Assert.Contains (".DateTimeViewProvider@", column.ViewProvider!.ToString ());
		Assert.Contains (".DateTimeEditViewProvider@", column.EditViewProvider!.ToString ());
	}

	[Fact]
	public void CheckBoxColumnGivesBackEachConstructorsArgumentsCentresAndHandlesGestures ()
	{
		// One column per overload; each assert below reads only the argument that overload adds.
		var two = new CheckBoxColumnModel ("Done", "Finished");
		var three = new CheckBoxColumnModel ("Done", "Finished", new GridLength (40));
		var four = new CheckBoxColumnModel ("Done", "Finished", new GridLength (40), ColumnSortOrder.Ascending);
		var five = new CheckBoxColumnModel ("Done", "Finished", new GridLength (40), ColumnSortOrder.Ascending, FixedStyle.Left);

		Assert.Equal (("Done", "Finished"), (two.FieldName, two.Caption));
		Assert.Equal ("40", three.GridColumnWidth.ToString ());
		Assert.Same (ColumnSortOrder.Ascending, four.SortOrder);
		Assert.Same (FixedStyle.Left, five.FixedStyle);
		// Nothing set the alignment here, so Center is this kind's own default.
		Assert.Same (ContentAlignment.Center, two.HorizontalContentAlignment);
		Assert.True (two.HandleGesturesInternally);
		Assert.Contains (".CheckBoxViewProvider@", two.ViewProvider!.ToString ());
		Assert.Contains (".CheckBoxEditViewProvider@", two.EditViewProvider!.ToString ());
	}

	[Fact]
	public void ImageColumnGivesBackEachConstructorsArgumentsAndHasNoEditor ()
	{
		var two = new ImageColumnModel ("Photo", "Picture");
		var three = new ImageColumnModel ("Photo", "Picture", new GridLength (80));
		var four = new ImageColumnModel ("Photo", "Picture", new GridLength (80), ColumnSortOrder.Descending);
		var five = new ImageColumnModel ("Photo", "Picture", new GridLength (80), ColumnSortOrder.Descending, FixedStyle.Right);

		Assert.Equal (("Photo", "Picture"), (two.FieldName, two.Caption));
		Assert.Equal ("80", three.GridColumnWidth.ToString ());
		Assert.Same (ColumnSortOrder.Descending, four.SortOrder);
		Assert.Same (FixedStyle.Right, five.FixedStyle);
		Assert.Same (ContentAlignment.Center, two.BaseHorizontalContentAlignment);
		Assert.False (two.HandleGesturesInternally);
		Assert.Contains (".ImageViewProvider@", two.ViewProvider!.ToString ());
		// An image column has no editor, so null comes back.
		Assert.Null (two.EditViewProvider);
	}

	[Fact]
	public void PickersJavaEditorKeepsTheCallersDataProvider ()
	{
		var items = new CallerProvider ();
		var column = new PickerColumnModel ("Size", "Size", new GridLength (70), ColumnSortOrder.None, FixedStyle.None, items, LineBreakMode.NoWrap);

		Assert.Equal (("Size", "70"), (column.FieldName, column.GridColumnWidth.ToString ()));
		Assert.Contains (".PickerViewProvider@", column.ViewProvider!.ToString ());
		// The editor's whole Java text is compared, and it embeds the text of items, showing that
		// the Java editor holds the caller's own object.
		Assert.Equal ($"com.devexpress.dxgrid.providers.PickerEditViewProvider({items})", column.EditViewProvider!.ToString ());
	}

	[Fact]
	public void TemplateColumnGivesBackTheCallersProvidersThroughEachConstructor ()
	{
		var display = new CallerProvider ();
		var editor = new CallerProvider ();
		var eight = new TemplateColumnModel ("Tag", "Label", new GridLength (50), ColumnSortOrder.Ascending, FixedStyle.Left, LineBreakMode.WordWrap, display, editor);
		var five = new TemplateColumnModel ("Tag", "Label", new GridLength (50), display, editor);
		var four = new TemplateColumnModel ("Tag", "Label", display, editor);

		// The eight-, five- and four-argument forms must all hand back the caller's two providers
		// unchanged.
		foreach (var column in new[] { eight, five, four }) {
			Assert.Same (display, column.ViewProvider);
			Assert.Same (editor, column.EditViewProvider);
			Assert.True (column.IsHasDisplayTemplate);
		}
		Assert.Same (LineBreakMode.WordWrap, eight.LineBreakMode);
		Assert.Equal ("50", five.GridColumnWidth.ToString ());
	}

	[Fact]
	public void TemplateColumnWithoutProvidersMakesTextOnes ()
	{
		// With null for both providers, the column reports no display template and falls back to
		// the text providers.
		var column = new TemplateColumnModel ("Tag", "Label", null, null);

		Assert.False (column.IsHasDisplayTemplate);
		Assert.Contains (".TextViewProvider@", column.ViewProvider!.ToString ());
		Assert.Contains (".TextEditViewProvider@", column.EditViewProvider!.ToString ());
	}
}
