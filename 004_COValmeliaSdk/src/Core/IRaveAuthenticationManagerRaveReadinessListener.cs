/*
 * Wraps the Java listener given to IRaveAuthenticationManager.CheckReadinessOf.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveReadinessListener", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListenerInvoker")]
	public interface IRaveAuthenticationManagerRaveReadinessListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Takes a boolean (JNI Z) and a RaveException; unlike the connect-state listener's
		/// OnComplete, it carries no string.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(ZLco/ravesocial/sdk/RaveException;)V", "GetOnComplete_ZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListenerInvoker, WellaVia")]
		void OnComplete (bool p0, global::CO.Valmelia.Sdk.RaveException p1);

}
}
