// Stand-in for Android.Runtime.InputStreamInvoker (Mono.Android): turns a Java InputStream handle
// back into a managed stream. There is no JVM here: a stream handed over by InputStreamAdapter
// comes back as itself, any other stream is empty.
using System;
using System.IO;

namespace Android.Runtime
{
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Java.Lang.Object.PeekObject (handle) is InputStreamAdapter adapter)
				return adapter.BaseStream;
			return Stream.Null;
		}
	}
}
