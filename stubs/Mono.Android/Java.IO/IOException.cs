// Stand-in for Java.IO.IOException (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IOException () { }

		public IOException (string message) : base (message) { }
	}
}
