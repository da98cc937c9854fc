/*
 * Wraps a Java disconnect policy, installed on IRaveAuthenticationManager through
 * SetDefaultDisconnectPolicy or SetDisconnectPolicyFor.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicyInvoker")]
	public interface IRaveAuthenticationManagerRaveDisconnectPolicy : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Receives a string and p1, an IRaveAuthenticationManagerRaveDisconnectResolutionCallback
		/// whose FinishDisconnectHandling carries the policy's outcome back to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("onDisconnect", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback;)V", "GetOnDisconnect_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicyInvoker, WellaVia")]
		void OnDisconnect (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback p1);

}
}
