// Stand-in for Java.Util.AbstractCollection (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/AbstractCollection", DoNotGenerateAcw = true)]
	public abstract class AbstractCollection : Java.Lang.Object
	{
		protected AbstractCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AbstractCollection () { }
	}
}
