// Stand-in for the Java side of Android's classes that the grid's Java side and its callers use:
// android.content.Context, android.app.Application, android.graphics.Rect, android.view.View and
// android.widget.ScrollView, with only what is called of them.
namespace Jvm
{
	[JavaClass ("android/content/Context")]
	internal class JContext : JObject { }

	[JavaClass ("android/app/Application")]
	internal sealed class JApplication : JContext { }

	[JavaClass ("android/graphics/Rect")]
	internal sealed class JRect : JObject
	{
		int left, top, right, bottom;

		[JavaCtor ("(IIII)V")]
		void Init (int left, int top, int right, int bottom) => (this.left, this.top, this.right, this.bottom) = (left, top, right, bottom);

		[JavaMethod ("toString.()Ljava/lang/String;")]
		string JavaToString () => $"Rect({left}, {top} - {right}, {bottom})";
	}

	[JavaClass ("android/view/View")]
	internal class JView : JObject { }

	[JavaClass ("android/widget/ScrollView")]
	internal class JScrollView : JView { }
}
