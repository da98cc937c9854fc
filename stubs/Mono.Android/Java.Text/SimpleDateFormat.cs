// Stand-in for Java.Text.SimpleDateFormat (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public class SimpleDateFormat : Java.Text.DateFormat
	{
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SimpleDateFormat () { }
	}
}
