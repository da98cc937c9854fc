namespace CO.Valmelia.Sdk.Login {


	/// <summary>
	/// <para>Available features on Google+</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/login/GplusPluginFeatures
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/GplusPluginFeatures", "", "CO.Valmelia.Sdk.Login.IGplusPluginFeaturesInvoker")]
	public interface IGplusPluginFeatures : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <java-name>
		/// hasPlayServicesError
		/// </java-name>
		bool HasPlayServicesError {
			// The ()Z signature marks a parameterless Java boolean getter. The handler string
			// names the invoker type and the WellaVia assembly that must contain it.
			[global::Android.Runtime.Register ("hasPlayServicesError", "()Z", "GetHasPlayServicesErrorHandler:CO.Valmelia.Sdk.Login.IGplusPluginFeaturesInvoker, WellaVia")]
			get;
		}

		/// <java-name>
		/// hasUnregisteredKeyHashError
		/// </java-name>
		bool HasUnregisteredKeyHashError {
			// This shares its Java name with the Facebook feature but is registered on a separate
			// interface, so each binding resolves independently.
			[global::Android.Runtime.Register ("hasUnregisteredKeyHashError", "()Z", "GetHasUnregisteredKeyHashErrorHandler:CO.Valmelia.Sdk.Login.IGplusPluginFeaturesInvoker, WellaVia")]
			get;
		}

		/// <java-name>
		/// postTextWithImage
		/// </java-name>
		[global::Android.Runtime.Register ("postTextWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Login.IGplusPluginFeaturesInvoker, WellaVia")]
		void PostTextWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2);

	}
}
