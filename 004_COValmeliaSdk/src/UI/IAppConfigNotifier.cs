using Android.Content;
using Android.Runtime;
using CO.Valmelia.Sdk.Internal;
using Java.Lang;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']"
	[Register ("co/ravesocial/sdk/ui/IAppConfigNotifier", "", "CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker")]
	public interface IAppConfigNotifier : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']/method[@name='addAppConfigNotifierListener' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.UI.IAppConfigNotifier.AppConfigNotifierListener']]"
		[Register ("addAppConfigNotifierListener", "(Lco/ravesocial/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener;)V", "GetAddAppConfigNotifierListener_Lco_ravesocial_sdk_ui_IAppConfigNotifier_AppConfigNotifierListener_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker, WellaVia")]
		void AddAppConfigNotifierListener (CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']/method[@name='enableAppConfigNotifierInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("enableAppConfigNotifierInstance", "(Landroid/content/Context;Z)V", "GetEnableAppConfigNotifierInstance_Landroid_content_Context_ZHandler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker, WellaVia")]
		void EnableAppConfigNotifierInstance (Context p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']/method[@name='register' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("register", "(Landroid/content/Context;)V", "GetRegister_Landroid_content_Context_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker, WellaVia")]
		void Register (Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']/method[@name='removeAppConfigNotifierListener' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.UI.IAppConfigNotifier.AppConfigNotifierListener']]"
		[Register ("removeAppConfigNotifierListener", "(Lco/ravesocial/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener;)V", "GetRemoveAppConfigNotifierListener_Lco_ravesocial_sdk_ui_IAppConfigNotifier_AppConfigNotifierListener_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker, WellaVia")]
		void RemoveAppConfigNotifierListener (CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier']/method[@name='unregister' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("unregister", "(Landroid/content/Context;)V", "GetUnregister_Landroid_content_Context_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierInvoker, WellaVia")]
		void Unregister (Context p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier.AppConfigNotifierListener']"
	[Register ("co/ravesocial/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener", "", "CO.Ravesocial.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker")]
	public interface IAppConfigNotifierAppConfigNotifierListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier.AppConfigNotifierListener']/method[@name='configSyncFail' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("configSyncFail", "(ILjava/lang/String;)V", "GetConfigSyncFail_ILjava_lang_String_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker, WellaVia")]
		void ConfigSyncFail (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='IAppConfigNotifier.AppConfigNotifierListener']/method[@name='onUpdateApplicationConfig' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Internal.RaveApplicationConfiguration']]"
		[Register ("onUpdateApplicationConfig", "(Lco/ravesocial/sdk/internal/RaveApplicationConfiguration;)V", "GetOnUpdateApplicationConfig_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_Handler:CO.Ravesocial.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker, WellaVia")]
		void OnUpdateApplicationConfig (RaveApplicationConfiguration p0);
	}
}
