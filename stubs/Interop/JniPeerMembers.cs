// Stand-in for Java.Interop's JniPeerMembers and Mono.Android's XAPeerMembers: a bound type's Java
// class, its constructors, instance methods and static fields, called on the stand-in's JVM
// (stubs/Jvm) with JNI's dispatch rules.
using System;
using Jvm;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		JniType? peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal JClass Class => Vm.FindClass (JniPeerTypeName);

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>The field's value as a new local reference; encodedMember is "name.type".</summary>
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
				return new JniObjectReference (Vm.NewReference (members.Class.Statics [name]));
			}
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Allocates an object of the declaring type's Java class; no constructor runs yet.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (Vm.NewReference (Vm.Allocate (Peers.ClassOf (declaringType))));

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, ReadOnlySpan<JniArgumentValue> encodedArgs)
			{
				fixed (JniArgumentValue* p = encodedArgs)
					return StartCreateInstance (constructorSignature, declaringType, p);
			}

			/// <summary>Runs the constructor of that signature, found from the object's class upward.</summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> Vm.Construct (Vm.Resolve (self.PeerReference.Handle)!, constructorSignature, Vm.Decode (constructorSignature, parameters));

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, ReadOnlySpan<JniArgumentValue> encodedArgs)
			{
				fixed (JniArgumentValue* p = encodedArgs)
					FinishCreateInstance (constructorSignature, self, p);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> (bool) Virtual (encodedMember, self, parameters)!;

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> (int) Virtual (encodedMember, self, parameters)!;

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Virtual (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Local (Virtual (encodedMember, self, parameters));

			/// <summary>Always the implementation in this member table's own class.</summary>
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Local (Invoke (members.Class, encodedMember, self, parameters));

			/// <summary>Always a virtual call on the object's class.</summary>
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Local (Invoke (null, encodedMember, self, parameters));

			/// <summary>Virtual when self's type is registered itself; for a managed subclass, non-virtual
			/// on the class of self's member table, so a base call from an override reaches Java.</summary>
			unsafe object? Virtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Invoke (Peers.Registration (self.GetType ()) != null ? null : self.JniPeerMembers.Class, encodedMember, self, parameters);

			static unsafe object? Invoke (JClass? start, string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = Vm.Resolve (self.PeerReference.Handle)
					?? throw new ObjectDisposedException (self.GetType ().FullName, "The peer has no Java object.");
				return Vm.Invoke (start ?? target.Class, target, encodedMember, Vm.Decode (Vm.SignatureOf (encodedMember), parameters));
			}

			static JniObjectReference Local (object? value) => new JniObjectReference (Vm.NewReference ((JObject?) value));
		}
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType);
}
