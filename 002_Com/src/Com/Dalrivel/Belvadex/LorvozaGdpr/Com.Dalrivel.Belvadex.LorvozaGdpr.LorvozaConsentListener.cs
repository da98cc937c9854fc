using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.LorvozaGdpr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/interface[@name='lorvozaConsentListener']"
	[Register ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaConsentListener", "", "Com.Dalrivel.Belvadex.LorvozaGdpr.ILorvozaConsentListenerInvoker")]
	public interface ILorvozaConsentListener : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/interface[@name='lorvozaConsentListener']/method[@name='onPolicyAccepted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPolicyAccepted", "(Ljava/lang/String;)V", "GetOnPolicyAccepted_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.LorvozaGdpr.ILorvozaConsentListenerInvoker, TalriTia")]
		void OnPolicyAccepted (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/interface[@name='lorvozaConsentListener']/method[@name='onPolicyDeclined' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPolicyDeclined", "(Ljava/lang/String;)V", "GetOnPolicyDeclined_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.LorvozaGdpr.ILorvozaConsentListenerInvoker, TalriTia")]
		void OnPolicyDeclined (string p0);
	}

}
