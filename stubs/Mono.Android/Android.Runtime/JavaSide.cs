// Stand-in for the Java side that Mono.Android talks to: there is no JVM here. A stand-in of an
// outside Java library may register what one of its methods does; every other call returns the
// default of its type.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	// self is the instance (or class) handle; args holds each argument's 64-bit slot: an
	// object argument is its handle, a float or double its bits.
	public delegate long JavaMethodImplementation (IntPtr self, long[] args);

	public static class JavaSide
	{
		static readonly Dictionary<string, JavaMethodImplementation> methods = new Dictionary<string, JavaMethodImplementation> ();

		// className in JNI form ("com/example/Foo"), name and signature as the binding names them.
		public static void Register (string className, string name, string signature, JavaMethodImplementation implementation)
		{
			lock (methods)
				methods [Key (className, name, signature)] = implementation;
		}

		static string Key (string className, string name, string signature)
		{
			return className + "." + name + "." + signature;
		}

		internal static bool TryInvoke (string className, string name, string signature, IntPtr self, long[] args, out long result)
		{
			JavaMethodImplementation implementation;
			lock (methods)
				methods.TryGetValue (Key (className, name, signature), out implementation);
			if (implementation == null) {
				result = 0;
				return false;
			}
			result = implementation (self, args ?? new long [0]);
			return true;
		}
	}
}
