// Stand-in for Javax.Net.Ssl.IHostnameVerifier (Mono.Android): there is no Java here.
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/HostnameVerifier", DoNotGenerateAcw = true)]
	public interface IHostnameVerifier : IJavaObject
	{
	}
}
