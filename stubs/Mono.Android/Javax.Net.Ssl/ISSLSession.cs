// Stand-in for Javax.Net.Ssl.ISSLSession (Mono.Android): there is no Java here.
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSession", DoNotGenerateAcw = true)]
	public interface ISSLSession : IJavaObject
	{
	}
}
