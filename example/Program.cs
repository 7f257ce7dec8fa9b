// The library's one short example: each part of the bindings, run on the stand-in (stubs/), printing
// what the Java side gives back.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Com.Devexpress.Dxgrid.Editform;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinAndroid.Grid.Appearance;
using Host;

static void Show (string title, GridColumnModel column)
	=> Console.WriteLine ($"{title}: field {column.FieldName}, caption {column.Caption}, width {column.GridColumnWidth}, "
		+ $"sort {column.SortOrder}, fixed {column.FixedStyle}"
		+ (column is TextColumnModelBase text ? $", line break {text.LineBreakMode}" : ""));

// Text columns through each of the four constructors.
Console.WriteLine ("== Text columns");
var name = new TextColumnModel ("Name", "Full name");
Show ("2 arguments", name);
Show ("3 arguments", new TextColumnModel ("City", "City", new GridLength (120)));
Show ("4 arguments", new TextColumnModel ("Age", "Age", new GridLength (60), ColumnSortOrder.Ascending));
Show ("6 arguments", new TextColumnModel ("Notes", "Notes", null, ColumnSortOrder.Descending, FixedStyle.Left, LineBreakMode.WordWrap));
name.LineBreakMode = LineBreakMode.WordWrap;
Console.WriteLine ($"Line break mode set on Name: {name.LineBreakMode}");

// One column of each other kind, with the providers Java makes or keeps.
Console.WriteLine ("== Column kinds");
var caller = new CallerProvider ();
GridColumnModel[] kinds = [
	new DateTimeColumnModel ("Born", "Birthday", new GridLength (90), ColumnSortOrder.Ascending, FixedStyle.None, LineBreakMode.NoWrap),
	new CheckBoxColumnModel ("Done", "Done", new GridLength (40)),
	new ImageColumnModel ("Photo", "Photo"),
	new PickerColumnModel ("Size", "Size", new GridLength (70), null, null, caller, null),
	new TemplateColumnModel ("Tag", "Tag", caller, null),
];
foreach (var column in kinds) {
	Show (column.GetType ().Name, column);
	Console.WriteLine ($"  view {column.ViewProvider}, editor {column.EditViewProvider?.ToString () ?? "none"}, "
		+ $"alignment {column.HorizontalContentAlignment}, gestures {column.HandleGesturesInternally}"
		+ (column is TemplateColumnModel template ? $", display template {template.IsHasDisplayTemplate}" : ""));
}

// The layout and look settings of one column, read back from Java.
Console.WriteLine ("== Column settings");
var settings = new TextColumnModel ("City", "City");
Console.WriteLine ($"Before: gravity {settings.Gravity}, horizontal {settings.HorizontalContentAlignment} (base {settings.BaseHorizontalContentAlignment}), "
	+ $"show filter icon {settings.IsShowFilterIcon ()?.ToString () ?? "null"}");
settings.AllowAutoFilter = false;
(settings.ColumnIndex, settings.RowIndex, settings.ColumnSpan, settings.RowSpan) = (1, 2, 3, 1);
settings.HorizontalContentAlignment = ContentAlignment.End;
settings.VerticalContentAlignment = ContentAlignment.Start;
settings.CellAppearance = new CellAppearance ();
settings.SetHeaderAppearance (new CellAppearanceBase ());
settings.HeaderCaptionLineBreakMode = LineBreakMode.NoWrap;
settings.SetShowFilterIcon (new Java.Lang.Boolean (true));
settings.EditViewProvider = caller;
Console.WriteLine ($"After: auto filter {settings.AllowAutoFilter}, column {settings.ColumnIndex} span {settings.ColumnSpan}, row {settings.RowIndex} span {settings.RowSpan}, "
	+ $"alignment {settings.HorizontalContentAlignment}/{settings.VerticalContentAlignment}, gravity {settings.Gravity}, "
	+ $"header line break {settings.HeaderCaptionLineBreakMode}, show filter icon {settings.IsShowFilterIcon ()}");
Console.WriteLine ($"  cells {settings.CellAppearance}, header {settings.HeaderAppearance}, header text {settings.GridHeaderTextAppearance}");
Console.WriteLine ($"  view {settings.ViewProvider}, editor {settings.EditViewProvider}");

// A custom column whose override Java reaches, and one calling the base.
Console.WriteLine ("== Custom columns");
Console.WriteLine ($"Override: view {new OwnDisplayColumn (caller).ViewProvider}");
Console.WriteLine ($"Base call: view {new BaseCallingColumn ().ViewProvider}");

// An edit form on one row of a three-field data provider; Id is read-only and City is drawn with
// a per-row appearance that Java asks the column's C# provider for.
Console.WriteLine ("== Edit form");
var rows = new List<Dictionary<string, string>> {
	new () { ["Name"] = "Ann", ["City"] = "Oslo", ["Id"] = "1" },
	new () { ["Name"] = "Bob", ["City"] = "Rome", ["Id"] = "2" },
};
var cityColumn = new TextColumnModel ("City", "City") { CustomAppearanceProvider = new RowAppearance () };
var data = Java.Lang.Object.GetObject<IDataProvider> (GridHost.NewDataProvider (rows), JniHandleOwnership.TransferLocalRef)!;
var form = new GridEditFormView (Application.Context, data, new List<GridEditFormViewInfo> {
	new (new TextColumnModel ("Name", "Name"), "Full name", false),
	new (cityColumn, "Town", false),
	new (new TextColumnModel ("Id", "Id"), "Number", true),
}, 1, new CellAppearance (), new Rect (8, 4, 8, 4));
void Print (string title)
{
	Console.WriteLine (title);
	foreach (var line in GridHost.Draw (form))
		Console.WriteLine ("  " + line);
}
Print ("Row 1:");
GridHost.Type (form, "City", "Paris");
form.Commit ();
Console.WriteLine ($"After typing Paris into Town and Commit, row 1 holds: {string.Join (", ", rows [1])}");
GridHost.Type (form, "Name", "");
form.UpdateValidation ();
Print ("After emptying Full name and UpdateValidation:");

/// <summary>Gives each row its own appearance, made once a row.</summary>
class RowAppearance : Java.Lang.Object, ICustomAppearanceProvider
{
	readonly Dictionary<int, AppearanceBase> looks = new ();

	public AppearanceBase GetCustomAppearance (int row)
	{
		Console.WriteLine ($"  (Java asked RowAppearance for row {row})");
		return looks.TryGetValue (row, out var look) ? look : looks [row] = new CellAppearance ();
	}
}

/// <summary>A caller's own provider: Android's build, or here the stand-in, makes its Java class.</summary>
class CallerProvider : Java.Lang.Object, IViewProvider, IEditViewProvider, IPickerDataProvider { }

class OwnDisplayColumn (IViewProvider display) : TextColumnModel ("Name", "Name")
{
	protected override IViewProvider? CreateViewProvider ()
	{
		Console.WriteLine ("  (Java called OwnDisplayColumn.CreateViewProvider)");
		return display;
	}
}

class BaseCallingColumn () : TextColumnModel ("Name", "Name")
{
	protected override IViewProvider? CreateViewProvider ()
	{
		Console.WriteLine ("  (Java called BaseCallingColumn.CreateViewProvider, which calls the base)");
		return base.CreateViewProvider ();
	}
}
