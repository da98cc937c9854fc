namespace CO.Valmelia.Sdk.Login {


	/// <summary>
	/// <para>Notified on completion of a query of the user's provider requests.</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/login/RaveProviderShareRequestsListener
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/RaveProviderShareRequestsListener", "", "CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListenerInvoker")]
	public interface IRaveProviderShareRequestsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <java-name>
		/// onComplete
		/// </java-name>
		[global::Android.Runtime.Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListenerInvoker, WellaVia")]
		void OnComplete (global::System.Collections.Generic.IList<string> p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.RaveException p2);

	}
}
