// Stand-in for Java.Util.AbstractList (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/AbstractList", DoNotGenerateAcw = true)]
	public abstract class AbstractList : Java.Util.AbstractCollection
	{
		protected AbstractList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AbstractList () { }
	}
}
