/*
 * Declares the managed face of the Java interface co.valmelia.sdk.core.RaveAppDataKeysManager and
 * of its nested listener AppDataKeyListListener. Each is tied to its Java type by a Register
 * attribute whose third argument names the invoker class that wraps Java instances of that
 * interface. Apart from the LastSelectedKey getter, every member returns void and takes a
 * callback. DeactivateKey and SelectKey take a key string plus a RaveCompletionListener, the fetch
 * methods each take a listener, and SetStateObserver takes an observer. FetchAvailable and
 * FetchUnresolved both use AppDataKeyListListener, whose onComplete receives a list of strings and
 * a RaveException. The '$' in the JNI names marks a nested Java type, which the binding flattens
 * into one prefixed managed name, as with RaveAppDataKeysManager$AppDataKeyListListener becoming
 * IRaveAppDataKeysManagerAppDataKeyListListener.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']"
	[Register ("co/valmelia/sdk/core/RaveAppDataKeysManager", "", "CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker")]
	public interface IRaveAppDataKeysManager : IJavaObject {
		/// <summary>
		/// LastSelectedKey binds the Java getter getLastSelectedKey. Its signature
		/// "()Ljava/lang/String;" takes no arguments and returns a string, so the value is read in
		/// one call. By contrast, the fetch methods below return void and hand their results to a
		/// listener instead. Because the Java return type is a reference type, the managed string
		/// can be null. The connector names the static handler GetGetLastSelectedKeyHandler on
		/// IRaveAppDataKeysManagerInvoker in assembly ValmeLia. That handler is how a managed
		/// implementation of this interface is reached when Java calls getLastSelectedKey, so its
		/// name has to stay in step with the string.
		/// </summary>
		string LastSelectedKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='getLastSelectedKey' and count(parameter)=0]"
			[Register ("getLastSelectedKey", "()Ljava/lang/String;", "GetGetLastSelectedKeyHandler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='deactivateKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("deactivateKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDeactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void DeactivateKey (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='fetchAvailable' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListListener']]"
		[Register ("fetchAvailable", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "GetFetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void FetchAvailable (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='fetchCurrentState' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.RaveAppDataKeysStateListener']]"
		[Register ("fetchCurrentState", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener;)V", "GetFetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void FetchCurrentState (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='fetchSelected' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListener']]"
		[Register ("fetchSelected", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener;)V", "GetFetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void FetchSelected (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='fetchUnresolved' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListListener']]"
		[Register ("fetchUnresolved", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "GetFetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void FetchUnresolved (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='selectKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("selectKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSelectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void SelectKey (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']/method[@name='setStateObserver' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.RaveAppDataKeysStateObserver']]"
		[Register ("setStateObserver", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver;)V", "GetSetStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerInvoker, ValmeLia")]
		void SetStateObserver (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserver p0);
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager.AppDataKeyListListener']"
	[Register ("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener", "", "CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListenerInvoker")]
	public interface IRaveAppDataKeysManagerAppDataKeyListListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager.AppDataKeyListListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListenerInvoker, ValmeLia")]
		void OnComplete (System.Collections.Generic.IList<string> p0, CO.Valmelia.Sdk.RaveException p1);
	}
	
}
