/*
 * Wraps a Java callback with one method that reports the end of conflict handling, using the
 * Invoker named in the Register attribute.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker")]
	public interface IRaveAuthenticationManagerRaveConflictResolutionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// p0 is a Java exception, not a .NET one, per the (Ljava/lang/Exception;)V signature.
		/// </summary>
		[global::Android.Runtime.Register ("conflictHandlingComplete", "(Ljava/lang/Exception;)V", "GetConflictHandlingComplete_Ljava_lang_Exception_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker, WellaVia")]
		void ConflictHandlingComplete (global::Java.Lang.Exception p0);

}
}
