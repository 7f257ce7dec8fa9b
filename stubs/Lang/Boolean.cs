// Stand-in for Mono.Android's Java.Lang.Boolean: the peer of a java.lang.Boolean (stubs/Jvm/JavaLibrary.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Binds java.lang.Boolean: construction allocates the object, adopts its local reference, then
	/// runs the (Z)V constructor; BooleanValue calls booleanValue.
	/// </summary>
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Boolean", typeof (Boolean));

		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var arg = new JniArgumentValue (value);
			var r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), &arg);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, &arg);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe bool BooleanValue () => _members.InstanceMethods.InvokeVirtualBooleanMethod ("booleanValue.()Z", this, null);
	}
}
