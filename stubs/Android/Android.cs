// Stand-in for the Mono.Android peers of Android's own classes that the bindings and their callers
// use: Context, Application.Context, Rect, View and ScrollView. Their Java side is in
// Jvm/AndroidClasses.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Content.Context
	{
		static Content.Context? context;

		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The application's context: on a device the running app's, here one made at first use.</summary>
		public static Content.Context Context
			=> context ??= GetObject<Content.Context> (Jvm.Vm.NewReference (Jvm.Vm.Allocate (Jvm.Vm.FindClass ("android/app/Application"))), JniHandleOwnership.TransferLocalRef)!;
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Rect", typeof (Rect));

		internal Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Rect (int left, int top, int right, int bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [] { new (left), new (top), new (right), new (bottom) };
			var r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), args);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : Views.View
	{
		protected ScrollView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

// Android.OS and Android.Util: bindings import them; nothing in them is called here, so each
// holds only a marker that makes the namespace exist.
namespace Android.OS
{
	internal static class NamespaceMarker { }
}

namespace Android.Util
{
	internal static class NamespaceMarker { }
}
