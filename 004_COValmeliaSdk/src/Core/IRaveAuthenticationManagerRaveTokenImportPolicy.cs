/*
 * Wraps a Java token import policy with two methods, installed through SetDefaultTokenImportPolicy
 * or SetTokenImportPolicyFor on IRaveAuthenticationManager.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker")]
	public interface IRaveAuthenticationManagerRaveTokenImportPolicy : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Takes a string and a completion listener and returns nothing, so the action's outcome is
		/// reported through p1.
		/// </summary>
		[global::Android.Runtime.Register ("performPostImportAction", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPerformPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker, WellaVia")]
		void PerformPostImportAction (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		/// <summary>
		/// Synchronous decision: JNI (Ljava/lang/String;)Z, a string in and a boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("shouldImportToken", "(Ljava/lang/String;)Z", "GetShouldImportToken_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker, WellaVia")]
		bool ShouldImportToken (string p0);

}
}
