using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveProgressDisplay']"
	[Register ("co/ravesocial/sdk/ui/RaveProgressDisplay", "", "CO.Ravesocial.Sdk.UI.IRaveProgressDisplayInvoker")]
	public interface IRaveProgressDisplay : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveProgressDisplay']/method[@name='dismiss' and count(parameter)=0]"
		[Register ("dismiss", "()V", "GetDismissHandler:CO.Ravesocial.Sdk.UI.IRaveProgressDisplayInvoker, WellaVia")]
		void Dismiss ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveProgressDisplay']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setMessage", "(Ljava/lang/CharSequence;)V", "GetSetMessage_Ljava_lang_CharSequence_Handler:CO.Ravesocial.Sdk.UI.IRaveProgressDisplayInvoker, WellaVia")]
		void SetMessage (ICharSequence p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveProgressDisplay']/method[@name='show' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='CO.Ravesocial.Sdk.UI.RaveProgressDisplay.CancelHandler']]"
		[Register ("show", "(Ljava/lang/CharSequence;Lco/ravesocial/sdk/ui/RaveProgressDisplay$CancelHandler;)V", "GetShow_Ljava_lang_CharSequence_Lco_ravesocial_sdk_ui_RaveProgressDisplay_CancelHandler_Handler:CO.Ravesocial.Sdk.UI.IRaveProgressDisplayInvoker, WellaVia")]
		void Show (ICharSequence p0, CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandler p1);
	}
}
