// Stand-in for Java.Lang.Reflect.AccessibleObject (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/AccessibleObject", DoNotGenerateAcw = true)]
	public class AccessibleObject : Java.Lang.Object
	{
		protected AccessibleObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AccessibleObject () { }
	}
}
