using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of the Java interface com.meldevel.okhttp.Authenticator; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Authenticator", "", "Com.Meldevel.Okhttp.IAuthenticatorInvoker")]
	public partial interface IAuthenticator : IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("authenticate", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;", "GetAuthenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler:Com.Meldevel.Okhttp.IAuthenticatorInvoker, RetroFit2-GSONConverter")]
		global::Com.Meldevel.Okhttp.Request Authenticate (global::Java.Net.Proxy p0, global::Com.Meldevel.Okhttp.Response p1);

		[global::Android.Runtime.Register ("authenticateProxy", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;", "GetAuthenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler:Com.Meldevel.Okhttp.IAuthenticatorInvoker, RetroFit2-GSONConverter")]
		global::Com.Meldevel.Okhttp.Request AuthenticateProxy (global::Java.Net.Proxy p0, global::Com.Meldevel.Okhttp.Response p1);
	}
}
