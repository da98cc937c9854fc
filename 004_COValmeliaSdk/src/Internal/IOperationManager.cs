using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager']"
	[Register ("co/ravesocial/sdk/internal/IOperationManager", "", "CO.Ravesocial.Sdk.Internal.IOperationManagerInvoker")]
	public interface IOperationManager : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager']/method[@name='publishError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("publishError", "(ILjava/lang/String;)V", "GetPublishError_ILjava_lang_String_Handler:CO.Ravesocial.Sdk.Internal.IOperationManagerInvoker, WellaVia")]
		void PublishError (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager']/method[@name='publishOperationResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("publishOperationResult", "(ILjava/lang/Object;)V", "GetPublishOperationResult_ILjava_lang_Object_Handler:CO.Ravesocial.Sdk.Internal.IOperationManagerInvoker, WellaVia")]
		void PublishOperationResult (int p0, Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager']/method[@name='setOperationCallback' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Internal.IOperationManager.IOperationCallback']]"
		[Register ("setOperationCallback", "(Lco/ravesocial/sdk/internal/IOperationManager$IOperationCallback;)V", "GetSetOperationCallback_Lco_ravesocial_sdk_internal_IOperationManager_IOperationCallback_Handler:CO.Ravesocial.Sdk.Internal.IOperationManagerInvoker, WellaVia")]
		void SetOperationCallback (CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallback p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager.IOperationCallback']"
	[Register ("co/ravesocial/sdk/internal/IOperationManager$IOperationCallback", "", "CO.Ravesocial.Sdk.Internal.IOperationManagerOperationCallbackInvoker")]
	public interface IOperationManagerOperationCallback : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager.IOperationCallback']/method[@name='error' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("error", "(ILjava/lang/String;)V", "GetError_ILjava_lang_String_Handler:CO.Ravesocial.Sdk.Internal.IOperationManagerOperationCallbackInvoker, WellaVia")]
		void Error (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='IOperationManager.IOperationCallback']/method[@name='publishResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("publishResult", "(ILjava/lang/Object;)V", "GetPublishResult_ILjava_lang_Object_Handler:CO.Ravesocial.Sdk.Internal.IOperationManagerOperationCallbackInvoker, WellaVia")]
		void PublishResult (int p0, Java.Lang.Object p1);
	}
}
