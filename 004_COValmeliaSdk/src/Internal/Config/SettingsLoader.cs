using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Config
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.config']/interface[@name='SettingsLoader']"
	[Register ("co/ravesocial/sdk/internal/config/SettingsLoader", "", "CO.Ravesocial.Sdk.Internal.Config.ISettingsLoaderInvoker")]
	public interface ISettingsLoader : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.config']/interface[@name='SettingsLoader']/method[@name='loadSettings' and count(parameter)=0]"
		[Register ("loadSettings", "()V", "GetLoadSettingsHandler:CO.Ravesocial.Sdk.Internal.Config.ISettingsLoaderInvoker, WellaVia")]
		void LoadSettings ();
	}
}
