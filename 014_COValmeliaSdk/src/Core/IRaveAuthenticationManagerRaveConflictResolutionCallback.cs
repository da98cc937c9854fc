/*
 * Binds the Java callback that a conflict-resolution policy receives in OnConnectConflict. Its
 * method takes a general Java.Lang.Exception rather than a RaveException, so any Java exception
 * type can be passed.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker")]
    public interface IRaveAuthenticationManagerRaveConflictResolutionCallback : IJavaObject, IDisposable
    {
        [Register("conflictHandlingComplete", "(Ljava/lang/Exception;)V", "GetConflictHandlingComplete_Ljava_lang_Exception_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker, ValmeLia")]
        void ConflictHandlingComplete(Java.Lang.Exception exception);
    }
}
