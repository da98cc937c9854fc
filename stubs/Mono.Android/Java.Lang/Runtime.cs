// Stand-in for Java.Lang.Runtime (Mono.Android): the heap figures come from this process's
// managed heap.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public class Runtime : Object
	{
		static readonly Runtime instance = new Runtime ();

		Runtime ()
		{
		}

		public static Runtime GetRuntime ()
		{
			return instance;
		}

		public long TotalMemory ()
		{
			return GC.GetGCMemoryInfo ().HeapSizeBytes;
		}

		public long FreeMemory ()
		{
			return System.Math.Max (0, TotalMemory () - GC.GetTotalMemory (false));
		}

		public long MaxMemory ()
		{
			return GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes;
		}
	}
}
