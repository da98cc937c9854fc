/*
 * Declares the managed side of a Java callback interface with one void method, OnConnectConflict,
 * that receives a string, a conflict-type enum object, an exception object and a callback object.
 * The Register attributes bind the interface and that method to a Java type, a JNI signature and a
 * connector method, which together route Java calls to managed implementations.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker")]
	public interface IRaveAuthenticationManagerRaveConflictResolutionPolicy : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// The signature must match the Java method exactly, with four object arguments and a void
		/// return. Text after the colon in the connector string names the type and assembly that
		/// hold the handler method.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectConflict", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;Lco/ravesocial/sdk/RaveException;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback;)V", "GetOnConnectConflict_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_ravesocial_sdk_RaveException_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker, WellaVia")]
		void OnConnectConflict (string p0, global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType p1, global::CO.Valmelia.Sdk.RaveException p2, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallback p3);

}
}
