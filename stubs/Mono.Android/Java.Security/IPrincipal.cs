// Stand-in for Java.Security.IPrincipal (Mono.Android): there is no Java here.
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/Principal", DoNotGenerateAcw = true)]
	public interface IPrincipal : IJavaObject
	{
	}
}
