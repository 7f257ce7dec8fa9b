/*
 * Opens a Java edit form over an in-memory list of rows and checks what it draws, what Commit
 * writes back and how validation marks fields. Also checks that Java reads a column's appearance
 * provider and a C# subclass's overrides of a field's info. GridHost.Draw yields one line per
 * field, in the order of the infos passed to Open.
 */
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
using Xunit;

public class EditFormTests
{
	class RowAppearance : Java.Lang.Object, ICustomAppearanceProvider
	{
		public readonly AppearanceBase Look = new CellAppearance ();
		public readonly List<int> AskedRows = new ();

		/// <summary>
		/// Records each row Java asks about, so a test can check which rows were requested.
		/// </summary>
		public AppearanceBase GetCustomAppearance (int row)
		{
			AskedRows.Add (row);
			return Look;
		}
	}

	/// <summary>
	/// The base constructor gets "Given" and false, but the overrides give Java another caption and
	/// read-only state.
	/// </summary>
	class RenamedInfo (GridColumnModel column) : GridEditFormViewInfo (column, "Given", false)
	{
		public override string FieldCaption => "Renamed";

		public override bool IsReadonly => true;
	}

	/// <summary>
	/// xUnit makes a new instance per test, so each test writes into its own copy of these rows.
	/// </summary>
	readonly List<Dictionary<string, string>> rows = [
		new () { ["Name"] = "Ann", ["City"] = "Oslo", ["Id"] = "1" },
		new () { ["Name"] = "Bob", ["City"] = "Rome", ["Id"] = "2" },
	];
	readonly TextColumnModel name = new ("Name", "Name"), city = new ("City", "City"), id = new ("Id", "Id");
	readonly AppearanceBase formLook = new CellAppearance ();

	GridEditFormView Open (params GridEditFormViewInfo[] infos)
	{
		// TransferLocalRef hands GetObject the local reference from NewDataProvider, and GetObject
		// deletes it in its finally block.
		var data = Java.Lang.Object.GetObject<IDataProvider> (GridHost.NewDataProvider (rows), JniHandleOwnership.TransferLocalRef)!;
		// Row index 1 selects Bob's row, as the drawn lines show.
		return new GridEditFormView (Application.Context, data, infos, 1, formLook, new Rect (4, 4, 4, 4));
	}

	GridEditFormView OpenNameCityId ()
		=> Open (new GridEditFormViewInfo (name, "Full name", false), new GridEditFormViewInfo (city, "Town", false), new GridEditFormViewInfo (id, "Number", true));

	[Fact]
	public void FormShowsTheRowAndCommitWritesTheEditedFieldsBack ()
	{
		var form = OpenNameCityId ();

		Assert.Equal ([
			$"Full name: Bob (appearance {formLook})",
			$"Town: Rome (appearance {formLook})",
			$"Number: 2 [read-only] (appearance {formLook})",
		], GridHost.Draw (form));

		GridHost.Type (form, "City", "Paris");
		// Only the typed field changes; the other row stays as it was.
		form.Commit ();

		Assert.Equal (new Dictionary<string, string> { ["Name"] = "Bob", ["City"] = "Paris", ["Id"] = "2" }, rows [1]);
		Assert.Equal ("Oslo", rows [0] ["City"]);
	}

	[Fact]
	public void UpdateValidationMarksAnEmptiedFieldUntilItIsFilledAgain ()
	{
		var form = OpenNameCityId ();

		GridHost.Type (form, "Name", "");
		form.UpdateValidation ();
		// The emptied value leaves two spaces between the colon and the marker.
		Assert.Equal ($"Full name:  [invalid] (appearance {formLook})", GridHost.Draw (form) [0]);
		Assert.DoesNotContain ("[invalid]", GridHost.Draw (form) [2]);

		GridHost.Type (form, "Name", "Bea");
		form.UpdateValidation ();
		Assert.Equal ($"Full name: Bea (appearance {formLook})", GridHost.Draw (form) [0]);
	}

	[Fact]
	public void InfoGivesBackItsValuesAndTheFormReadsACSharpSubclasssOverrides ()
	{
		var info = new GridEditFormViewInfo (city, "Town", true);
		Assert.Same (city, info.GridColumnModel);
		Assert.Equal (("Town", true), (info.FieldCaption, info.IsReadonly));

		var form = Open (new RenamedInfo (city));

		Assert.Equal ($"Renamed: Rome [read-only] (appearance {formLook})", GridHost.Draw (form) [0]);
	}

	[Fact]
	public void JavaAsksTheColumnsProviderForTheFormsRowAndDrawsItsAppearance ()
	{
		var provider = new RowAppearance ();
		city.CustomAppearanceProvider = provider;

		var lines = GridHost.Draw (OpenNameCityId ());

		Assert.Same (provider, city.CustomAppearanceProvider);
		// Java asks only for the form's row, once; columns with no provider keep the form's
		// appearance.
		Assert.Equal ([1], provider.AskedRows);
		Assert.Equal ($"Town: Rome (appearance {provider.Look})", lines [1]);
		Assert.Equal ($"Full name: Bob (appearance {formLook})", lines [0]);
	}

	[Fact]
	public void AJavaObjectThatIsNoProviderFailsWithTheInvokersCast ()
	{
		var appearance = new CellAppearance ();

		// The peer bound to this handle is a CellAppearance, not a provider, so GetObject falls
		// through to building one for the interface, and that path throws InvalidCastException
		// naming the Java class. DoNotTransfer leaves the appearance's reference undeleted.
		var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ICustomAppearanceProvider> (appearance.Handle, JniHandleOwnership.DoNotTransfer));

		Assert.Contains ("'com.devexpress.dxgrid.models.appearance.CellAppearance'", e.Message);
	}
}
