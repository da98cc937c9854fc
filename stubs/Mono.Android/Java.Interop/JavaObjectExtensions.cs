// Stand-in for Java.Interop.JavaObjectExtensions (Mono.Android): there is no JVM here; a cast hands
// back the managed peer or a wrapper of the same handle.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return Android.Runtime.Extensions.JavaCast<TResult> (instance);
		}
	}
}
