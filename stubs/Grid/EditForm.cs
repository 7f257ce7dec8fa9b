// Stand-in for the grid's Java edit form (com.devexpress.dxgrid.editform): GridEditFormViewInfo
// keeps its three values; GridEditFormView makes one editor per info for a row of a data provider.
using System.Collections.Generic;

namespace Jvm.Grid
{
	[JavaClass ("com/devexpress/dxgrid/editform/GridEditFormViewInfo")]
	internal class GridEditFormViewInfo : JObject
	{
		JObject? column;
		string? caption;
		bool readOnly;

		[JavaCtor ("(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V")]
		void Init (GridColumnModel? column, string? caption, bool readOnly) => (this.column, this.caption, this.readOnly) = (column, caption, readOnly);

		[JavaMethod ("getGridColumnModel.()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;")]
		JObject? GetGridColumnModel () => column;

		[JavaMethod ("getFieldCaption.()Ljava/lang/String;")]
		string? GetFieldCaption () => caption;

		[JavaMethod ("isReadonly.()Z")]
		bool IsReadonly () => readOnly;
	}

	[JavaClass ("com/devexpress/dxgrid/editform/GridEditFormView")]
	internal sealed class GridEditFormView : JScrollView
	{
		internal sealed class Editor (string field, string? caption, bool readOnly, JObject? appearance)
		{
			internal readonly string Field = field;
			internal readonly string? Caption = caption;
			internal readonly bool ReadOnly = readOnly;
			internal readonly JObject? Appearance = appearance;
			internal string? Text;
			internal bool Invalid;
		}

		internal readonly List<Editor> Editors = new ();
		DataProvider? data;
		int row;

		/// <summary>Reads each info with virtual calls; an editor holds the row's text of its column's
		/// field, drawn with the column's custom appearance for the row, or else the form's.</summary>
		[JavaCtor ("(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V")]
		void Init (JContext? context, JObject dataProvider, JArrayList infos, int rowIndex, AppearanceBase? appearance, JRect? itemPadding)
		{
			data = (DataProvider) dataProvider;
			row = rowIndex;
			foreach (var info in infos.Items) {
				var column = (JObject) Vm.Call (info!, "getGridColumnModel.()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;")!;
				var caption = Vm.CallString (info!, "getFieldCaption.()Ljava/lang/String;");
				var readOnly = (bool) Vm.Call (info!, "isReadonly.()Z")!;
				var field = Vm.CallString (column, "getFieldName.()Ljava/lang/String;")!;
				var provider = (JObject?) Vm.Call (column, "getCustomAppearanceProvider.()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;");
				var look = provider == null ? appearance
					: (JObject?) Vm.Call (provider, "getCustomAppearance.(I)Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;", rowIndex);
				Editors.Add (new Editor (field, caption, readOnly, look) { Text = data.GetValue (rowIndex, field) });
			}
		}

		/// <summary>Writes each editable editor's text back through the data provider.</summary>
		[JavaMethod ("commit.()V")]
		void Commit ()
		{
			foreach (var editor in Editors)
				if (!editor.ReadOnly)
					data!.SetValue (row, editor.Field, editor.Text);
		}

		/// <summary>Marks editable editors with empty text invalid and clears the others.</summary>
		[JavaMethod ("updateValidation.()V")]
		void UpdateValidation ()
		{
			foreach (var editor in Editors)
				editor.Invalid = !editor.ReadOnly && string.IsNullOrEmpty (editor.Text);
		}
	}
}
