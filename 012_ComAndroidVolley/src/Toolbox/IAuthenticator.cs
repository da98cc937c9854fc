/*
 * Binds the Java Authenticator interface, exposing getAuthToken as a read-only string property and
 * invalidateAuthToken as a method.
 */
using Android.Runtime;
using System;

namespace Com.Android.Volley.Toolbox
{
    [Register("com/android/volley/toolbox/Authenticator", "", "Com.Android.Volley.Toolbox.IAuthenticatorInvoker")]
    public interface IAuthenticator : IJavaObject, IDisposable
	{
        string AuthToken
        {
            [Register("getAuthToken", "()Ljava/lang/String;", "GetGetAuthTokenHandler:Com.Android.Volley.Toolbox.IAuthenticatorInvoker, Volley")]
            get;
        }

        /// <summary>
        /// The signature takes one Java String and returns void.
        /// </summary>
        [Register("invalidateAuthToken", "(Ljava/lang/String;)V", "GetInvalidateAuthToken_Ljava_lang_String_Handler:Com.Android.Volley.Toolbox.IAuthenticatorInvoker, Volley")]
        void InvalidateAuthToken(string p0);
	}

}
