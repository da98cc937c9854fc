// Stand-in for Java.IO.InterruptedIOException (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Java.IO
{
	/// <summary>
	/// This lacks the real class's BytesTransferred property.
	/// </summary>
	[Register ("java/io/InterruptedIOException", DoNotGenerateAcw = true)]
	public class InterruptedIOException : Java.IO.IOException
	{
		protected InterruptedIOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public InterruptedIOException () { }

		public InterruptedIOException (string message) : base (message) { }
	}
}
