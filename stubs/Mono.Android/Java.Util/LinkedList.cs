// Stand-in for Java.Util.LinkedList (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Util.AbstractSequentialList
	{
		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public LinkedList () { }
	}
}
