/*
 * Declares the single-key callback used by FetchSelected, which receives one key string and a
 * RaveException in a single call.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAppDataKeysManager$AppDataKeyListener", "", "CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListenerInvoker")]
	public partial interface IRaveAppDataKeysManagerAppDataKeyListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Uses the same Java method name onComplete as the list listener, and only the first
		/// parameter type in the JNI signature differs. For that reason the two interfaces are not
		/// interchangeable.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListenerInvoker, WellaVia")]
		void OnComplete (string p0, global::CO.Valmelia.Sdk.RaveException p1);

	}
}
