/*
 * Declares the observer that SetStateObserver registers. It receives a string and a list of
 * strings each time the Java side calls appDataKeyStateChanged, and unlike the fetch listeners it
 * carries no RaveException.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver", "", "CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserverInvoker")]
	public partial interface IRaveAppDataKeysManagerRaveAppDataKeysStateObserver : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Uses the same String-then-List order as the first two values of the state listener's
		/// onComplete, without the second list or the exception.
		/// </summary>
		[global::Android.Runtime.Register ("appDataKeyStateChanged", "(Ljava/lang/String;Ljava/util/List;)V", "GetAppDataKeyStateChanged_Ljava_lang_String_Ljava_util_List_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserverInvoker, WellaVia")]
		void AppDataKeyStateChanged (string p0, IList<string> p1);

	}
}
