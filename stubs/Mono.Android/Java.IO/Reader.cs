// Stand-in for Java.IO.Reader (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract class Reader : Java.Lang.Object
	{
		protected Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Reader () { }
	}
}
