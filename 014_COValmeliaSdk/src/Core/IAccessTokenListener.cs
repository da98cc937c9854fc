using System;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='AccessTokenListener']"
	[Register ("co/valmelia/sdk/core/AccessTokenListener", "", "CO.Valmelia.Sdk.Core.IAccessTokenListenerInvoker")]
	public interface IAccessTokenListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='AccessTokenListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IAccessTokenListenerInvoker, ValmeLia")]
		void OnComplete (string p0, CO.Valmelia.Sdk.RaveException p1);
	}
	
}
