// Stand-in for Java.Net.Socket (Mono.Android): there is no Java here; a peer only carries its handle.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public  class Socket : Java.Lang.Object
	{
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
