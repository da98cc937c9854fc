// Stand-in for Javax.Net.SocketFactory (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Javax.Net
{
	[Register ("javax/net/SocketFactory", DoNotGenerateAcw = true)]
	public abstract class SocketFactory : Java.Lang.Object
	{
		protected SocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
