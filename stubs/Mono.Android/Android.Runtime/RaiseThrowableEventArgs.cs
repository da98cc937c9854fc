// Stand-in for Android.Runtime.RaiseThrowableEventArgs (Mono.Android): an exception that reached
// the Java side unhandled.
using System;

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (System.Exception e)
		{
			Exception = e;
		}

		public System.Exception Exception { get; }
		public bool Handled { get; set; }
	}
}
