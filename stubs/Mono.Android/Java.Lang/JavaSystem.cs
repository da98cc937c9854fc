// Stand-in for Java.Lang.JavaSystem (java.lang.System, Mono.Android): the clock and the system
// properties this machine can answer.
using System;
using System.Runtime.InteropServices;

namespace Java.Lang
{
	public static class JavaSystem
	{
		public static long CurrentTimeMillis ()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}

		// "os.arch" is the processor's architecture; any other property is unset (null).
		public static string GetProperty (string key)
		{
			return key == "os.arch" ? RuntimeInformation.ProcessArchitecture.ToString ().ToLowerInvariant () : null;
		}
	}
}
