/*
 * Wraps the callback handed to IRaveAuthenticationManagerRaveDisconnectPolicy.OnDisconnect,
 * through which a policy reports how its disconnect handling ended.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker")]
	public interface IRaveAuthenticationManagerRaveDisconnectResolutionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Signature (ZLjava/lang/Exception;)V: a boolean, then a Java exception, with no return
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("finishDisconnectHandling", "(ZLjava/lang/Exception;)V", "GetFinishDisconnectHandling_ZLjava_lang_Exception_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker, WellaVia")]
		void FinishDisconnectHandling (bool p0, global::Java.Lang.Exception p1);

}
}
