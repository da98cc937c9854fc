// Stand-in for Java.Net.Proxy (Mono.Android): there is no Java here; a peer only carries its handle.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/Proxy", DoNotGenerateAcw = true)]
	public  class Proxy : Java.Lang.Object
	{
		protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
