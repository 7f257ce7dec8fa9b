// Stand-in for the grid's Java column models (com.devexpress.dxgrid.models.columns), with the
// constructors and methods that the wrappers call. The stand-in's own defaults: width 100; sort
// order None; fixed style None; line break mode NoWrap, header caption line break mode WordWrap;
// auto filter allowed; column and row index 0, spans 1; vertical alignment Center; show-filter-icon
// null. Unset horizontal alignment follows getBaseHorizontalContentAlignment (Start; Center for
// check-box and image columns).
using System;

namespace Jvm.Grid
{
	[JavaClass ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider")]
	internal interface CustomAppearanceProvider { }

	/// <summary>Abstract in Java: createViewProvider and createEditViewProvider come from a subclass.</summary>
	[JavaClass ("com/devexpress/dxgrid/models/columns/GridColumnModel")]
	internal class GridColumnModel : JObject
	{
		const string CreateViewProviderId = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
		const string CreateEditViewProviderId = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";

		string? fieldName, caption;
		JObject? width, sortOrder, fixedStyle, horizontal, cellAppearance, headerAppearance;
		JObject? customAppearanceProvider, viewProvider, editViewProvider, showFilterIcon;
		JObject vertical = JEnum.Constant<ContentAlignment> ("Center");
		JObject headerCaptionLineBreakMode = JEnum.Constant<LineBreakMode> ("WordWrap");
		bool allowAutoFilter = true;
		int columnIndex, rowIndex, columnSpan = 1, rowSpan = 1;

		/// <summary>The alignment that an unset horizontal alignment follows.</summary>
		protected virtual string BaseAlignment => "Start";

		protected virtual bool HandlesGestures => false;

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;)V")]
		private protected void Init (string? fieldName, string? caption) => Init (fieldName, caption, null, null, null);

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V")]
		private protected void Init (string? fieldName, string? caption, GridLength? width) => Init (fieldName, caption, width, null, null);

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V")]
		private protected void Init (string? fieldName, string? caption, GridLength? width, ColumnSortOrder? sortOrder) => Init (fieldName, caption, width, sortOrder, null);

		/// <summary>An absent or null width, sort order or fixed style takes the default.</summary>
		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V")]
		private protected void Init (string? fieldName, string? caption, GridLength? width, ColumnSortOrder? sortOrder, FixedStyle? fixedStyle)
		{
			this.fieldName = fieldName;
			this.caption = caption;
			this.width = width ?? new GridLength (100);
			this.sortOrder = sortOrder ?? JEnum.Constant<ColumnSortOrder> ("None");
			this.fixedStyle = fixedStyle ?? JEnum.Constant<FixedStyle> ("None");
		}

		[JavaMethod ("getFieldName.()Ljava/lang/String;")]
		string? GetFieldName () => fieldName;

		[JavaMethod ("getCaption.()Ljava/lang/String;")]
		string? GetCaption () => caption;

		[JavaMethod ("getGridColumnWidth.()Lcom/devexpress/dxgrid/models/GridLength;")]
		JObject? GetGridColumnWidth () => width;

		[JavaMethod ("getSortOrder.()Lcom/devexpress/dxgrid/models/ColumnSortOrder;")]
		JObject? GetSortOrder () => sortOrder;

		[JavaMethod ("getFixedStyle.()Lcom/devexpress/dxgrid/models/FixedStyle;")]
		JObject? GetFixedStyle () => fixedStyle;

		[JavaMethod ("isAllowAutoFilter.()Z")]
		bool IsAllowAutoFilter () => allowAutoFilter;

		[JavaMethod ("setAllowAutoFilter.(Z)V")]
		void SetAllowAutoFilter (bool value) => allowAutoFilter = value;

		[JavaMethod ("getColumnIndex.()I")]
		int GetColumnIndex () => columnIndex;

		[JavaMethod ("setColumnIndex.(I)V")]
		void SetColumnIndex (int value) => columnIndex = value;

		[JavaMethod ("getRowIndex.()I")]
		int GetRowIndex () => rowIndex;

		[JavaMethod ("setRowIndex.(I)V")]
		void SetRowIndex (int value) => rowIndex = value;

		[JavaMethod ("getColumnSpan.()I")]
		int GetColumnSpan () => columnSpan;

		[JavaMethod ("setColumnSpan.(I)V")]
		void SetColumnSpan (int value) => columnSpan = value;

		[JavaMethod ("getRowSpan.()I")]
		int GetRowSpan () => rowSpan;

		[JavaMethod ("setRowSpan.(I)V")]
		void SetRowSpan (int value) => rowSpan = value;

		[JavaMethod ("getBaseHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;")]
		JObject GetBaseHorizontalContentAlignment () => JEnum.Constant<ContentAlignment> (BaseAlignment);

		[JavaMethod ("getHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;")]
		JObject GetHorizontalContentAlignment () => horizontal ?? GetBaseHorizontalContentAlignment ();

		[JavaMethod ("setHorizontalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V")]
		void SetHorizontalContentAlignment (ContentAlignment? value) => horizontal = value;

		[JavaMethod ("getVerticalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;")]
		JObject GetVerticalContentAlignment () => vertical;

		[JavaMethod ("setVerticalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V")]
		void SetVerticalContentAlignment (ContentAlignment value) => vertical = value;

		/// <summary>Android's Gravity of the two alignments.</summary>
		[JavaMethod ("getGravity.()I")]
		int GetGravity ()
		{
			int horizontalGravity = ((JEnum) GetHorizontalContentAlignment ()).Name switch { "Start" => 3, "Center" => 1, _ => 5 };
			int verticalGravity = ((JEnum) vertical).Name switch { "Start" => 48, "Center" => 16, _ => 80 };
			return horizontalGravity | verticalGravity;
		}

		[JavaMethod ("getHandleGesturesInternally.()Z")]
		bool GetHandleGesturesInternally () => HandlesGestures;

		[JavaMethod ("getCellAppearance.()Lcom/devexpress/dxgrid/models/appearance/CellAppearance;")]
		JObject GetCellAppearance () => cellAppearance ??= new CellAppearance ();

		[JavaMethod ("setCellAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearance;)V")]
		void SetCellAppearance (CellAppearance? value) => cellAppearance = value;

		[JavaMethod ("getHeaderAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;")]
		JObject GetHeaderAppearance () => headerAppearance ??= new CellAppearance ();

		[JavaMethod ("getGridHeaderTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;")]
		JObject GetGridHeaderTextAppearance () => GetHeaderAppearance ();

		[JavaMethod ("setHeaderAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;)V")]
		void SetHeaderAppearance (CellAppearanceBase? value) => headerAppearance = value;

		[JavaMethod ("getHeaderCaptionLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;")]
		JObject GetHeaderCaptionLineBreakMode () => headerCaptionLineBreakMode;

		[JavaMethod ("setHeaderCaptionLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V")]
		void SetHeaderCaptionLineBreakMode (LineBreakMode value) => headerCaptionLineBreakMode = value;

		[JavaMethod ("getCustomAppearanceProvider.()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;")]
		JObject? GetCustomAppearanceProvider () => customAppearanceProvider;

		[JavaMethod ("setCustomAppearanceProvider.(Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;)V")]
		void SetCustomAppearanceProvider (JObject? value) => customAppearanceProvider = value;

		[JavaMethod ("isShowFilterIcon.()Ljava/lang/Boolean;")]
		JObject? IsShowFilterIcon () => showFilterIcon;

		[JavaMethod ("setShowFilterIcon.(Ljava/lang/Boolean;)V")]
		void SetShowFilterIcon (JBoolean? value) => showFilterIcon = value;

		/// <summary>The provider set, else this.createViewProvider() on first use, called virtually.</summary>
		[JavaMethod ("getViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject? GetViewProvider () => viewProvider ??= (JObject?) Vm.Call (this, CreateViewProviderId);

		[JavaMethod ("getEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject? GetEditViewProvider () => editViewProvider ??= (JObject?) Vm.Call (this, CreateEditViewProviderId);

		[JavaMethod ("setEditViewProvider.(Lcom/devexpress/dxgrid/providers/EditViewProvider;)V")]
		void SetEditViewProvider (JObject? value) => editViewProvider = value;
	}

	/// <summary>Abstract in Java.</summary>
	[JavaClass ("com/devexpress/dxgrid/models/columns/TextColumnModelBase")]
	internal class TextColumnModelBase : GridColumnModel
	{
		JObject? lineBreakMode = JEnum.Constant<LineBreakMode> ("NoWrap");

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V")]
		private protected void Init (string? fieldName, string? caption, GridLength? width, ColumnSortOrder? sortOrder, FixedStyle? fixedStyle, LineBreakMode? lineBreakMode)
		{
			Init (fieldName, caption, width, sortOrder, fixedStyle);
			this.lineBreakMode = lineBreakMode ?? this.lineBreakMode;
		}

		[JavaMethod ("getLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;")]
		JObject? GetLineBreakMode () => lineBreakMode;

		[JavaMethod ("setLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V")]
		void SetLineBreakMode (LineBreakMode? value) => lineBreakMode = value;
	}

	[JavaClass ("com/devexpress/dxgrid/models/columns/TextColumnModel")]
	internal class TextColumnModel : TextColumnModelBase
	{
		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => new TextViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject CreateEditViewProvider () => new TextEditViewProvider ();
	}

	[JavaClass ("com/devexpress/dxgrid/models/columns/DateTimeColumnModel")]
	internal sealed class DateTimeColumnModel : TextColumnModel
	{
		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => new DateTimeViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject CreateEditViewProvider () => new DateTimeEditViewProvider ();
	}

	[JavaClass ("com/devexpress/dxgrid/models/columns/CheckBoxColumnModel")]
	internal class CheckBoxColumnModel : GridColumnModel
	{
		protected override string BaseAlignment => "Center";

		protected override bool HandlesGestures => true;

		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => new CheckBoxViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject CreateEditViewProvider () => new CheckBoxEditViewProvider ();
	}

	/// <summary>An image column has no editor.</summary>
	[JavaClass ("com/devexpress/dxgrid/models/columns/ImageColumnModel")]
	internal class ImageColumnModel : GridColumnModel
	{
		protected override string BaseAlignment => "Center";

		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => new ImageViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject? CreateEditViewProvider () => null;
	}

	/// <summary>The picker's editor keeps the picker data provider.</summary>
	[JavaClass ("com/devexpress/dxgrid/models/columns/PickerColumnModel")]
	internal sealed class PickerColumnModel : TextColumnModelBase
	{
		JObject? items;

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V")]
		void Init (string? fieldName, string? caption, GridLength? width, ColumnSortOrder? sortOrder, FixedStyle? fixedStyle, JObject? items, LineBreakMode? lineBreakMode)
		{
			Init (fieldName, caption, width, sortOrder, fixedStyle, lineBreakMode);
			this.items = items;
		}

		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => new PickerViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject CreateEditViewProvider () => new PickerEditViewProvider (items);
	}

	/// <summary>Creates the providers it was given, or text ones where none was given.</summary>
	[JavaClass ("com/devexpress/dxgrid/models/columns/TemplateColumnModel")]
	internal class TemplateColumnModel : TextColumnModelBase
	{
		JObject? display, editor;

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V")]
		void Init (string? fieldName, string? caption, GridLength? width, ColumnSortOrder? sortOrder, FixedStyle? fixedStyle, LineBreakMode? lineBreakMode, JObject? display, JObject? editor)
		{
			Init (fieldName, caption, width, sortOrder, fixedStyle, lineBreakMode);
			(this.display, this.editor) = (display, editor);
		}

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V")]
		void Init (string? fieldName, string? caption, GridLength? width, JObject? display, JObject? editor)
			=> Init (fieldName, caption, width, null, null, null, display, editor);

		[JavaCtor ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V")]
		void Init (string? fieldName, string? caption, JObject? display, JObject? editor)
			=> Init (fieldName, caption, null, null, null, null, display, editor);

		[JavaMethod ("isHasDisplayTemplate.()Z")]
		bool IsHasDisplayTemplate () => display != null;

		[JavaMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;")]
		JObject CreateViewProvider () => display ?? new TextViewProvider ();

		[JavaMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;")]
		JObject CreateEditViewProvider () => editor ?? new TextEditViewProvider ();
	}
}
