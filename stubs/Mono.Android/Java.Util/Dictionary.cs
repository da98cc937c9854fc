// Stand-in for Java.Util.Dictionary (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Dictionary", DoNotGenerateAcw = true)]
	public abstract class Dictionary : Java.Lang.Object
	{
		protected Dictionary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Dictionary () { }
	}
}
