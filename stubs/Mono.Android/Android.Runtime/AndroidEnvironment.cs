// Stand-in for Android.Runtime.AndroidEnvironment (Mono.Android): there is no Java side to raise
// unhandled exceptions here, so its handlers are only kept.
using System;

namespace Android.Runtime
{
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}
}
