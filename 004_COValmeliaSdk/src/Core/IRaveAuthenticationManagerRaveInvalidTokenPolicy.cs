/*
 * Wraps a Java invalid-token policy, installed on IRaveAuthenticationManager through
 * SetDefaultInvalidTokenPolicy or SetInvalidTokenPolicyFor.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker")]
	public interface IRaveAuthenticationManagerRaveInvalidTokenPolicy : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Mirrors the disconnect policy: a string plus a resolution callback, here one whose
		/// FinishTokenRefresh carries the result back.
		/// </summary>
		[global::Android.Runtime.Register ("onInvalidToken", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback;)V", "GetOnInvalidToken_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker, WellaVia")]
		void OnInvalidToken (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback p1);

}
}
