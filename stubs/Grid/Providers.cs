// Stand-in for the grid's Java providers (com.devexpress.dxgrid.providers): the interfaces
// ViewProvider, EditViewProvider, PickerDataProvider and DataProvider, and one display and one
// editor class per column kind. Their toString is Java's default (class name and identity), but
// for the picker's editor, which names the picker data provider it keeps.
using System.Collections.Generic;

namespace Jvm.Grid
{
	[JavaClass ("com/devexpress/dxgrid/providers/ViewProvider")]
	internal interface ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/EditViewProvider")]
	internal interface EditViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/PickerDataProvider")]
	internal interface PickerDataProvider { }

	/// <summary>The grid's rows, as text by field name.</summary>
	[JavaClass ("com/devexpress/dxgrid/providers/DataProvider")]
	internal interface DataProvider
	{
		string? GetValue (int row, string field);
		void SetValue (int row, string field, string? text);
	}

	/// <summary>The grid's data provider over rows of field name -> text; it reads and writes the rows given.</summary>
	[JavaClass ("com/devexpress/dxgrid/providers/RowsDataProvider")]
	internal sealed class RowsDataProvider (IList<Dictionary<string, string>> rows) : JObject, DataProvider
	{
		public string? GetValue (int row, string field) => rows [row].TryGetValue (field, out var text) ? text : null;

		public void SetValue (int row, string field, string? text) => rows [row] [field] = text ?? "";
	}

	[JavaClass ("com/devexpress/dxgrid/providers/TextViewProvider")]
	internal sealed class TextViewProvider : JObject, ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/TextEditViewProvider")]
	internal sealed class TextEditViewProvider : JObject, EditViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/DateTimeViewProvider")]
	internal sealed class DateTimeViewProvider : JObject, ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/DateTimeEditViewProvider")]
	internal sealed class DateTimeEditViewProvider : JObject, EditViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/CheckBoxViewProvider")]
	internal sealed class CheckBoxViewProvider : JObject, ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/CheckBoxEditViewProvider")]
	internal sealed class CheckBoxEditViewProvider : JObject, EditViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/ImageViewProvider")]
	internal sealed class ImageViewProvider : JObject, ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/PickerViewProvider")]
	internal sealed class PickerViewProvider : JObject, ViewProvider { }

	[JavaClass ("com/devexpress/dxgrid/providers/PickerEditViewProvider")]
	internal sealed class PickerEditViewProvider (JObject? items) : JObject, EditViewProvider
	{
		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => $"{Class.JavaName}({(items == null ? "null" : Vm.JavaToString (items))})";
	}
}
