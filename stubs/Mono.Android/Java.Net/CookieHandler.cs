// Stand-in for Java.Net.CookieHandler (Mono.Android): there is no Java here; a peer only carries its handle.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/CookieHandler", DoNotGenerateAcw = true)]
	public abstract class CookieHandler : Java.Lang.Object
	{
		protected CookieHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
