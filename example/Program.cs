// The library's one short example: each job of the bindings, run on the stand-in (stubs/), printing
// what the Java side gives back.
using System;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;

static void Show (string title, GridColumnModel column)
	=> Console.WriteLine ($"{title}: field {column.FieldName}, caption {column.Caption}, width {column.GridColumnWidth}, "
		+ $"sort {column.SortOrder}, fixed {column.FixedStyle}"
		+ (column is TextColumnModelBase text ? $", line break {text.LineBreakMode}" : ""));

// Job 1: text columns through each of the four constructors.
Console.WriteLine ("== Text columns");
var name = new TextColumnModel ("Name", "Full name");
Show ("2 arguments", name);
Show ("3 arguments", new TextColumnModel ("City", "City", new GridLength (120)));
Show ("4 arguments", new TextColumnModel ("Age", "Age", new GridLength (60), ColumnSortOrder.Ascending));
Show ("6 arguments", new TextColumnModel ("Notes", "Notes", null, ColumnSortOrder.Descending, FixedStyle.Left, LineBreakMode.WordWrap));
name.LineBreakMode = LineBreakMode.WordWrap;
Console.WriteLine ($"Line break mode set on Name: {name.LineBreakMode}");
