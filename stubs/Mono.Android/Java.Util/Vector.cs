// Stand-in for Java.Util.Vector (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public class Vector : Java.Util.AbstractList
	{
		protected Vector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Vector () { }
	}
}
