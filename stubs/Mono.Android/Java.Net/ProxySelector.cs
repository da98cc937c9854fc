// Stand-in for Java.Net.ProxySelector (Mono.Android): there is no Java here; a peer only carries its handle.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/ProxySelector", DoNotGenerateAcw = true)]
	public abstract class ProxySelector : Java.Lang.Object
	{
		protected ProxySelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
