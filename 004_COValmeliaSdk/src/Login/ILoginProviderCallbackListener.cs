namespace CO.Valmelia.Sdk.Login {


	/// <java-name>
	/// co/valmelia/sdk/login/LoginProviderCallbackListener
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProviderCallbackListener", "", "CO.Valmelia.Sdk.Login.ILoginProviderCallbackListenerInvoker")]
	public interface ILoginProviderCallbackListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// <para>This is called at the end of a login attempt, providing the login result status.</para>
		/// </summary>
		/// <java-name>
		/// onLoginResult
		/// </java-name>
		[global::Android.Runtime.Register ("onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V", "GetOnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_Handler:CO.Valmelia.Sdk.Login.ILoginProviderCallbackListenerInvoker, WellaVia")]
		void OnLoginResult (global::CO.Valmelia.Sdk.Login.LoginProvider p0, global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2);

		/// <java-name>
		/// onProfileRetrieved
		/// </java-name>
		[global::Android.Runtime.Register ("onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V", "GetOnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_Handler:CO.Valmelia.Sdk.Login.ILoginProviderCallbackListenerInvoker, WellaVia")]
		void OnProfileRetrieved (global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0);

	}
}
