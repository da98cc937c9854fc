// Stand-in for Java.Util.EnumMap (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/EnumMap", DoNotGenerateAcw = true)]
	public class EnumMap : AbstractMap
	{
		protected EnumMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
