/*
 * Declares the callback for FetchCurrentState, which receives the whole state in one call: a
 * single string, two string lists and a RaveException.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener", "", "CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListenerInvoker")]
	public partial interface IRaveAppDataKeysManagerRaveAppDataKeysStateListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The parameter order follows the JNI signature: p0 is the String, p1 and p2 are the two
		/// java.util.List values marshalled to IList&lt;string&gt;, and p3 is the exception.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListenerInvoker, WellaVia")]
		void OnComplete (string p0, IList<string> p1, IList<string> p2, global::CO.Valmelia.Sdk.RaveException p3);

	}
}
