// Stand-in for Javax.Crypto.ISecretKey (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Javax.Crypto
{
	[Register ("javax/crypto/SecretKey", "", "Javax.Crypto.ISecretKeyInvoker")]
	public interface ISecretKey : IJavaObject
	{
	}
}
