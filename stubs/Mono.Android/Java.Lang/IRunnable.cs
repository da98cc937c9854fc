// Stand-in for Java.Lang.IRunnable (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
	}
}
