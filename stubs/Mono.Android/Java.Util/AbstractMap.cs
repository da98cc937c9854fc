// Stand-in for Java.Util.AbstractMap (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/AbstractMap", DoNotGenerateAcw = true)]
	public abstract class AbstractMap : Java.Lang.Object
	{
		protected AbstractMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AbstractMap () { }
	}
}
