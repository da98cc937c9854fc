/*
 * Binds a Java operation manager in which each published outcome is paired with an int.
 * PublishError sends an int and a string, and PublishOperationResult sends an int and a
 * java.lang.Object. SetOperationCallback installs an IOperationManagerOperationCallback whose
 * Error and PublishResult take the same argument shapes as these two publishers.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Internal
{
    [Register ("co/valmelia/sdk/internal/IOperationManager", "", "CO.Valmelia.Sdk.Internal.IOperationManagerInvoker")]
    public interface IOperationManager : IJavaObject, IDisposable
    {

		[Register ("publishError", "(ILjava/lang/String;)V", "GetPublishError_ILjava_lang_String_Handler:CO.Valmelia.Sdk.Internal.IOperationManagerInvoker, ValmeLia")]
		void PublishError (int p0, string p1);

		[Register ("publishOperationResult", "(ILjava/lang/Object;)V", "GetPublishOperationResult_ILjava_lang_Object_Handler:CO.Valmelia.Sdk.Internal.IOperationManagerInvoker, ValmeLia")]
		void PublishOperationResult (int p0, Java.Lang.Object p1);

		[Register ("setOperationCallback", "(Lco/valmelia/sdk/internal/IOperationManager$IOperationCallback;)V", "GetSetOperationCallback_Lco_valmelia_sdk_internal_IOperationManager_IOperationCallback_Handler:CO.Valmelia.Sdk.Internal.IOperationManagerInvoker, ValmeLia")]
		void SetOperationCallback (IOperationManagerOperationCallback p0);
    }
}
