// Stand-in for the few Java library classes beside java.lang.Object that the grid's Java side and
// the wrappers use: java.lang.Boolean and java.util.ArrayList (with its interface java.util.List).
using System.Collections.Generic;

namespace Jvm
{
	[JavaClass ("java/lang/Boolean")]
	internal sealed class JBoolean : JObject
	{
		bool value;

		[JavaCtor ("(Z)V")]
		void Init (bool value) => this.value = value;

		[JavaMethod ("booleanValue.()Z")]
		internal bool BooleanValue () => value;

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => value ? "true" : "false";
	}

	[JavaClass ("java/util/List")]
	internal interface JList { }

	[JavaClass ("java/util/ArrayList")]
	internal sealed class JArrayList : JObject, JList
	{
		internal readonly List<JObject?> Items = new ();
	}
}
