/*
 * Declares the callback that receives the results of FetchAvailable and FetchUnresolved: one
 * method taking a list of key strings together with a RaveException.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener", "", "CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListenerInvoker")]
	public partial interface IRaveAppDataKeysManagerAppDataKeyListListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The binding marshals the java.util.List argument to IList&lt;string&gt;. Because the
		/// interface extends IJavaObject, implementations need a Java handle, usually by deriving
		/// from Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListenerInvoker, WellaVia")]
		void OnComplete (IList<string> p0, global::CO.Valmelia.Sdk.RaveException p1);

	}
}
