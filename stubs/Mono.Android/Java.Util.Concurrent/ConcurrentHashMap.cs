// Stand-in for Java.Util.Concurrent.ConcurrentHashMap (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Util.AbstractMap
	{
		protected ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ConcurrentHashMap () { }
	}
}
