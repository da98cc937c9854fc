// Stand-in for Java.Net.InetAddress (Mono.Android): there is no Java here; a peer only carries its handle.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public  class InetAddress : Java.Lang.Object
	{
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
