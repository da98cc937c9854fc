// Stand-in for Java.Lang.Annotation.IAnnotation (Mono.Android): the base of bound Java annotations.
using Android.Runtime;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	public interface IAnnotation : IJavaObject
	{
	}
}
