// Stand-in for Java.Lang.Reflect.Method (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed class Method : Java.Lang.Reflect.AccessibleObject
	{
		protected Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Method () { }
	}
}
