using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']"
	[Register ("com/dalrivel/belvadex/veltavo/lorvozaRaveAppDataKeyDelegate", "", "Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker")]
	public interface ILorvozaRaveAppDataKeyDelegate : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveAppDataKeyDidChange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("lorvozaRaveAppDataKeyDidChange", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveAppDataKeyDidChange (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveAppDataKeyDidReturnUnresolvedKeys' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("lorvozaRaveAppDataKeyDidReturnUnresolvedKeys", "(Ljava/util/List;Ljava/lang/String;)V", "GetLorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveAppDataKeyDidReturnUnresolvedKeys (IList<string> p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveFetchCurrentAppDataKeyDidFailWithError' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("lorvozaRaveFetchCurrentAppDataKeyDidFailWithError", "(Lco/ravesocial/sdk/RaveException;)V", "GetLorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_Handler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveFetchCurrentAppDataKeyDidFailWithError (global::CO.Valmelia.Sdk.RaveException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveFetchCurrentAppDataKeyDidSucceed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lorvozaRaveFetchCurrentAppDataKeyDidSucceed", "(Ljava/lang/String;)V", "GetLorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveFetchCurrentAppDataKeyDidSucceed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveSelectAppDataKeyDidFailWithError' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("lorvozaRaveSelectAppDataKeyDidFailWithError", "(Lco/ravesocial/sdk/RaveException;)V", "GetLorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_Handler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveSelectAppDataKeyDidFailWithError (global::CO.Valmelia.Sdk.RaveException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRaveAppDataKeyDelegate']/method[@name='lorvozaRaveSelectAppDataKeyDidSucceed' and count(parameter)=0]"
		[Register ("lorvozaRaveSelectAppDataKeyDidSucceed", "()V", "GetLorvozaRaveSelectAppDataKeyDidSucceedHandler:Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegateInvoker, TalriTia")]
		void LorvozaRaveSelectAppDataKeyDidSucceed ();
	}
}
