// Stand-in for Java.Text.DateFormat (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : Java.Lang.Object
	{
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public DateFormat () { }
	}
}
