/*
 * Binds the nested Java callback IOperationManager$IOperationCallback, where the error method is
 * registered under the plain Java name error. PublishResult receives a java.lang.Object, so
 * implementations must cast or convert it to the Java type they expect.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Internal
{
    [Register ("co/valmelia/sdk/internal/IOperationManager$IOperationCallback", "", "CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallbackInvoker")]
    public interface IOperationManagerOperationCallback : IJavaObject, IDisposable
    {
		[Register ("publishResult", "(ILjava/lang/Object;)V", "GetPublishResult_ILjava_lang_Object_Handler:CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallbackInvoker, ValmeLia")]
		void PublishResult (int p0, Java.Lang.Object p1);
		[Register ("error", "(ILjava/lang/String;)V", "GetError_ILjava_lang_String_Handler:CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallbackInvoker, ValmeLia")]
		void Error (int p0, string p1);
    }
}
