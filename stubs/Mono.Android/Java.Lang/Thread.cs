// Stand-in for Java.Lang.Thread (Mono.Android): the current thread and the process-wide handler of
// uncaught exceptions, kept in memory.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		[ThreadStatic] static Thread current;

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Thread ()
		{
		}

		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

		public static Thread CurrentThread ()
		{
			return current ?? (current = new Thread ());
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}
	}
}
