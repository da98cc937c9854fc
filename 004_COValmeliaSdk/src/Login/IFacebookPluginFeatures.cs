/*
 * Binds the Java interface exposing a single read-only boolean flag that reports an unregistered
 * key hash error, with calls dispatched through the invoker type named in the registration.
 */
namespace CO.Valmelia.Sdk.Login {


	/// <summary>
	/// <para>Available features on Facebook.</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/login/FacebookPluginFeatures
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/FacebookPluginFeatures", "", "CO.Valmelia.Sdk.Login.IFacebookPluginFeaturesInvoker")]
	public interface IFacebookPluginFeatures : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <java-name>
		/// hasUnregisteredKeyHashError
		/// </java-name>
		bool HasUnregisteredKeyHashError {
			// The getter maps to a parameterless Java method returning boolean, resolved through a
			// handler in the WellaVia assembly.
			[global::Android.Runtime.Register ("hasUnregisteredKeyHashError", "()Z", "GetHasUnregisteredKeyHashErrorHandler:CO.Valmelia.Sdk.Login.IFacebookPluginFeaturesInvoker, WellaVia")]
			get;
		}

	}
}
