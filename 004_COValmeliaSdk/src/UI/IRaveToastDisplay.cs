/*
 * Binds a Java interface with two toast methods, each taking an Android Context and a string,
 * routed through the named invoker type.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveToastDisplay", "", "CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker")]
	public interface IRaveToastDisplay : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The signature maps Context and java.lang.String arguments to a void return; the
		/// connector is found in the WellaVia assembly.
		/// </summary>
		[global::Android.Runtime.Register ("showToast", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowToast_Landroid_content_Context_Ljava_lang_String_Handler:CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker, WellaVia")]
		void ShowToast (global::Android.Content.Context p0, string p1);

		/// <summary>
		/// It has the same JNI signature as showToast, so only the Java method name tells the two
		/// apart.
		/// </summary>
		[global::Android.Runtime.Register ("showWelcomeUserToast", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowWelcomeUserToast_Landroid_content_Context_Ljava_lang_String_Handler:CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker, WellaVia")]
		void ShowWelcomeUserToast (global::Android.Content.Context p0, string p1);

	}
}
