// Stand-in for Java.Util.Concurrent.TimeUnit (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public class TimeUnit : Java.Lang.Enum
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
