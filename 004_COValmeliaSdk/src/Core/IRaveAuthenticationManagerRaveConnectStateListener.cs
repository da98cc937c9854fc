/*
 * Wraps the Java listener that IRaveAuthenticationManager passes to FetchConnectStateOf and
 * FetchThirdPartyInfo.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveConnectStateListener", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListenerInvoker")]
	public interface IRaveAuthenticationManagerRaveConnectStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Signature (Z, String, RaveException)V maps in order to the bool, string and
		/// RaveException parameters, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(ZLjava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_ZLjava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListenerInvoker, WellaVia")]
		void OnComplete (bool p0, string p1, global::CO.Valmelia.Sdk.RaveException p2);

}
}
