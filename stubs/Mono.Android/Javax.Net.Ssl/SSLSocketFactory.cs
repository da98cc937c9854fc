// Stand-in for Javax.Net.Ssl.SSLSocketFactory (Mono.Android): there is no JVM here.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract class SSLSocketFactory : Javax.Net.SocketFactory
	{
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
