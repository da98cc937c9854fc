/*
 * Declares the managed face of a Java key manager through Xamarin.Android Register attributes,
 * which map each member to a named Java method and its JNI signature. Every operation returns
 * void. The two key operations take a key string and a completion listener. The fetch operations
 * hand their results to one of the listener interfaces declared alongside, and SetStateObserver
 * registers a callback for later calls. LastSelectedKey is the only member that returns a value
 * directly.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAppDataKeysManager", "", "CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker")]
	public partial interface IRaveAppDataKeysManager : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The getter binds to the Java method named in the Register attribute. The connector names
		/// the invoker type in the WellaVia assembly, so renaming either type or the assembly breaks
		/// the Java-to-managed dispatch.
		/// </summary>
		string LastSelectedKey {
			// The JNI signature "()Ljava/lang/String;" means no arguments and a java.lang.String
			// result, which the binding surfaces as a C# string.
			[global::Android.Runtime.Register ("getLastSelectedKey", "()Ljava/lang/String;", "GetGetLastSelectedKeyHandler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// DeactivateKey and SelectKey share the same JNI signature: a String key, a
		/// RaveCompletionListener and a void return. Their outcome can therefore reach the caller
		/// only through p1.
		/// </summary>
		[global::Android.Runtime.Register ("deactivateKey", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDeactivateKey_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void DeactivateKey (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);


		/// <summary>
		/// FetchAvailable and FetchUnresolved take the same list listener type, so one
		/// implementation can serve either call. The callback itself does not say which fetch
		/// produced the list it receives.
		/// </summary>
		[global::Android.Runtime.Register ("fetchAvailable", "(Lco/ravesocial/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "GetFetchAvailable_Lco_ravesocial_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void FetchAvailable (global::CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0);


		/// <summary>
		/// The state listener receives a string and two lists in one callback, unlike the
		/// single-value and single-list fetches.
		/// </summary>
		[global::Android.Runtime.Register ("fetchCurrentState", "(Lco/ravesocial/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener;)V", "GetFetchCurrentState_Lco_ravesocial_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void FetchCurrentState (global::CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListener p0);


		[global::Android.Runtime.Register ("fetchSelected", "(Lco/ravesocial/sdk/core/RaveAppDataKeysManager$AppDataKeyListener;)V", "GetFetchSelected_Lco_ravesocial_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void FetchSelected (global::CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListener p0);


		[global::Android.Runtime.Register ("fetchUnresolved", "(Lco/ravesocial/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "GetFetchUnresolved_Lco_ravesocial_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void FetchUnresolved (global::CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0);


		[global::Android.Runtime.Register ("selectKey", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSelectKey_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void SelectKey (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);


		/// <summary>
		/// The "$" in the JNI type marks a nested Java type, here the observer interface declared
		/// inside RaveAppDataKeysManager.
		/// </summary>
		[global::Android.Runtime.Register ("setStateObserver", "(Lco/ravesocial/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver;)V", "GetSetStateObserver_Lco_ravesocial_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerInvoker, WellaVia")]
		void SetStateObserver (global::CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserver p0);

	}
}
