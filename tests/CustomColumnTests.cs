/*
 * Subclasses Java-bound columns in C# and checks that Java's request for a provider reaches the C#
 * override, that a base call from an override runs the Java code once, and that a disposed peer is
 * replaced by a new one.
 */
using System;
using Android.Runtime;
using Com.Devexpress.Dxgrid.Editform;
using Com.Devexpress.Dxgrid.Models.Columns;
using DevExpress.XamarinAndroid.Grid;
using Xunit;

public class CustomColumnTests
{
	class OwnDisplayColumn () : TextColumnModel ("Name", "Name")
	{
		public readonly CallerProvider Display = new ();

		protected override IViewProvider? CreateViewProvider () => Display;
	}

	class BaseCallingColumn : TextColumnModel
	{
		public int Calls;

		public BaseCallingColumn () : base ("Name", "Name") { }

		/// <summary>
		/// When the Java object has no peer bound, GetObject builds one through this private
		/// constructor, passing the handle and DoNotTransfer; the disposal test relies on it.
		/// </summary>
		BaseCallingColumn (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected override IViewProvider? CreateViewProvider ()
		{
			Calls++;
			return base.CreateViewProvider ();
		}
	}

	class BareColumn () : GridColumnModel ("Code", "Code")
	{
		public readonly CallerProvider Display = new (), Editor = new ();

		protected override IViewProvider? CreateViewProvider () => Display;

		protected override IEditViewProvider? CreateEditViewProvider () => Editor;
	}

	[Fact]
	public void JavaReachesTheOverride ()
	{
		var column = new OwnDisplayColumn ();

		Assert.Same (column.Display, column.ViewProvider);
		Assert.Contains (".TextEditViewProvider@", column.EditViewProvider!.ToString ());
	}

	[Fact]
	public void ABaseCallFromAnOverrideReachesJavaWithoutLooping ()
	{
		var column = new BaseCallingColumn ();

		Assert.Contains (".TextViewProvider@", column.ViewProvider!.ToString ());
		// One call shows the base call went to Java's own provider rather than back into this
		// override.
		Assert.Equal (1, column.Calls);
	}

	[Fact]
	public void ASubclassOfTheAbstractColumnGivesJavaBothProviders ()
	{
		var column = new BareColumn ();

		Assert.Same (column.Display, column.ViewProvider);
		Assert.Same (column.Editor, column.EditViewProvider);
		Assert.Equal ("Code", column.Caption);
		Assert.Same (ColumnSortOrder.None, column.SortOrder);
	}

	[Fact]
	public void JavaStillReachesTheOverrideAfterThePeerIsDisposed ()
	{
		var info = new GridEditFormViewInfo (new BaseCallingColumn (), "Name", false);
		// Dispose unbinds the peer, so the next read of GridColumnModel makes a new one.
		info.GridColumnModel.Dispose ();

		var again = Assert.IsType<BaseCallingColumn> (info.GridColumnModel);
		Assert.Contains (".TextViewProvider@", again.ViewProvider!.ToString ());
		// The new peer's counter starts at zero, so 1 means Java's call reached this new peer.
		Assert.Equal (1, again.Calls);
	}
}
