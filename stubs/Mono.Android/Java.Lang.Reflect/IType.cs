// Stand-in for Java.Lang.Reflect.IType (Mono.Android): java.lang.reflect.Type.
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Type", DoNotGenerateAcw = true)]
	public interface IType : IJavaObject
	{
	}
}
