// Stand-in for Java.Util.AbstractSequentialList (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/AbstractSequentialList", DoNotGenerateAcw = true)]
	public abstract class AbstractSequentialList : Java.Util.AbstractList
	{
		protected AbstractSequentialList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AbstractSequentialList () { }
	}
}
