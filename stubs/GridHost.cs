// The host's part: what the grid control and a user would do for the example and the tests. It
// makes the grid's data provider over given rows, types text into a field of an edit form and
// draws an edit form as text lines.
using System;
using System.Collections.Generic;
using System.Linq;
using Jvm;
using Jvm.Grid;

namespace Host
{
	public static class GridHost
	{
		/// <summary>A local reference to a new data provider that reads and writes these rows, for
		/// Java.Lang.Object.GetObject&lt;IDataProvider&gt;.</summary>
		public static IntPtr NewDataProvider (IList<Dictionary<string, string>> rows) => Vm.NewReference (new RowsDataProvider (rows));

		/// <summary>Replaces the text in the editor of this field, as a user typing would.</summary>
		public static void Type (Java.Lang.Object form, string fieldName, string text)
		{
			var editor = FormOf (form).Editors.Single (e => e.Field == fieldName);
			if (editor.ReadOnly)
				throw new InvalidOperationException ($"The field '{fieldName}' is read-only.");
			editor.Text = text;
		}

		/// <summary>One line an editor: caption, text, the read-only and invalid marks, and the
		/// appearance it is drawn with (its toString).</summary>
		public static IReadOnlyList<string> Draw (Java.Lang.Object form)
			=> FormOf (form).Editors.Select (e => $"{e.Caption}: {e.Text}"
				+ (e.ReadOnly ? " [read-only]" : "") + (e.Invalid ? " [invalid]" : "")
				+ $" (appearance {(e.Appearance == null ? "none" : Vm.JavaToString (e.Appearance))})").ToList ();

		static GridEditFormView FormOf (Java.Lang.Object form) => (GridEditFormView) Vm.Resolve (form.Handle)!;
	}
}
