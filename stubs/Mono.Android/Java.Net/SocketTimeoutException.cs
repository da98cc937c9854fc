// Stand-in for Java.Net.SocketTimeoutException (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/SocketTimeoutException", DoNotGenerateAcw = true)]
	public class SocketTimeoutException : Java.IO.InterruptedIOException
	{
		protected SocketTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SocketTimeoutException () { }

		public SocketTimeoutException (string message) : base (message) { }
	}
}
