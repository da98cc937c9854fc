// Stand-in for Java.Util.Regex.Pattern (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util.Regex
{
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object
	{
		protected Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Pattern () { }
	}
}
