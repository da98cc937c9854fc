namespace CO.Valmelia.Sdk.Login {


	/// <summary>
	/// <para>Interface to the Login module that provides authorization to subsystems like friend search and share. The login module provides a way to abstract SDK clients from the various login mechanisms that the SDK might use for authorization. Use the {@link LoginHost} if one is available to perform operations on specific login providers.</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/login/LoginHost
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginHost", "", "CO.Valmelia.Sdk.Login.ILoginHostInvoker")]
	public interface ILoginHost : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <java-name>
		/// addLoginProvider
		/// </java-name>
		[global::Android.Runtime.Register ("addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V", "GetAddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_Handler:CO.Valmelia.Sdk.Login.ILoginHostInvoker, WellaVia")]
		void AddLoginProvider (global::CO.Valmelia.Sdk.Login.LoginProvider p0);

		/// <java-name>
		/// getLoginProvider
		/// </java-name>
		[global::Android.Runtime.Register ("getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;", "GetGetLoginProvider_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Login.ILoginHostInvoker, WellaVia")]
		global::CO.Valmelia.Sdk.Login.LoginProvider GetLoginProvider (string p0);

	}
}
