// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object on the
// stand-in's JVM (stubs/Jvm). It holds a global reference and is bound to its Java object.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>Creates the Java object of GetType()'s Java class.</summary>
		public unsafe Object ()
		{
			var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), (JniArgumentValue*) null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, (JniArgumentValue*) null);
		}

		/// <summary>Wraps an existing Java object; a zero handle leaves the peer to be bound later.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes a global reference of its own and binds this peer to the Java object.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = Vm.Resolve (value) ?? throw new ArgumentException ("A peer needs a Java object.", nameof (value));
			handle = Vm.NewReference (target);
			target.Peer ??= this;
			JNIEnv.Release (value, transfer);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>The peer bound to the Java object when it is a T; else a new one of the type the
		/// type map gives. A zero handle gives null.</summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var target = Vm.Resolve (handle)!;
				if (target.Peer is T bound)
					return bound;
				var type = Peers.PeerType (target.Class, typeof (T));
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, [handle, JniHandleOwnership.DoNotTransfer], null)!;
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		/// <summary>Java's toString, called virtually.</summary>
		public override string? ToString ()
			=> handle == IntPtr.Zero ? base.ToString () : Vm.JavaToString (Vm.Resolve (handle)!);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Unbinds the peer and deletes its global reference.</summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			var target = Vm.Resolve (handle)!;
			if (target.Peer == this)
				target.Peer = null;
			Vm.DeleteReference (handle);
			handle = IntPtr.Zero;
		}
	}
}
