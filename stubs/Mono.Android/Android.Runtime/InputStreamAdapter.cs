// Stand-in for Android.Runtime.InputStreamAdapter (Mono.Android): hands a managed stream to the
// Java side as a handle; there is no JVM here, so the handle just keeps the stream.
using System;
using System.IO;

namespace Android.Runtime
{
	[Register ("mono/android/runtime/InputStreamAdapter", DoNotGenerateAcw = true)]
	public class InputStreamAdapter : Java.Lang.Object
	{
		public InputStreamAdapter (Stream stream)
		{
			BaseStream = stream;
		}

		protected InputStreamAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Stream BaseStream { get; private set; }

		public static IntPtr ToLocalJniHandle (Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			return new InputStreamAdapter (value).Handle;
		}
	}
}
