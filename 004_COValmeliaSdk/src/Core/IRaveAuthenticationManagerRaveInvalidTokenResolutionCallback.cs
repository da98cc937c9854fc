/*
 * Wraps the callback passed to IRaveAuthenticationManagerRaveInvalidTokenPolicy.OnInvalidToken,
 * through which the policy reports the end of a token refresh.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker")]
	public interface IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Same (ZLjava/lang/Exception;)V shape as FinishDisconnectHandling: a boolean and a Java
		/// exception.
		/// </summary>
		[global::Android.Runtime.Register ("finishTokenRefresh", "(ZLjava/lang/Exception;)V", "GetFinishTokenRefresh_ZLjava_lang_Exception_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker, WellaVia")]
		void FinishTokenRefresh (bool p0, global::Java.Lang.Exception p1);

}
}
