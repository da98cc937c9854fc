/*
 * Binds the Java activity RaveConnectPluginProxyActivity so C# code can create it or wrap an
 * existing one. class_ref resolves the Java class once and then reuses the cached handle. The
 * public constructor builds the Java object through JNI in one of two ways: by signature for a C#
 * subclass, or through the bound Java constructor for this exact type. It then attaches the new
 * handle to this peer.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Connect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.connect']/class[@name='RaveConnectPluginProxyActivity']"
	[Register("co/valmelia/sdk/connect/RaveConnectPluginProxyActivity", DoNotGenerateAcw = true)]
	public class RaveConnectPluginProxyActivity : global::Android.App.Activity
	{
		/// <summary>
		/// FindClass fills this on the first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("co/valmelia/sdk/connect/RaveConnectPluginProxyActivity", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof(RaveConnectPluginProxyActivity); } }

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer value says
		/// whether this peer takes ownership of that reference.
		/// </summary>
		protected RaveConnectPluginProxyActivity(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lco_valmelia_sdk_connect_RaveConnectPlugin_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.connect']/class[@name='RaveConnectPluginProxyActivity']/constructor[@name='RaveConnectPluginProxyActivity' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.connect.RaveConnectPlugin'] and parameter[2][@type='android.content.Context']]"
		[Register(".ctor", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Landroid/content/Context;)V", "")]
		public unsafe RaveConnectPluginProxyActivity(global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::Android.Content.Context p1)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments live in a stack array that is valid only while this constructor
			// runs.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			// For a C# subclass, its own Java type is created by signature, so that Java calls
			// reach its overrides.
			if (GetType() != typeof(RaveConnectPluginProxyActivity))
			{
				SetHandle(
						JNIEnv.StartCreateInstance(GetType(), "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor ID is looked up only once and then stays cached in the static field.
			if (id_ctor_Lco_valmelia_sdk_connect_RaveConnectPlugin_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Lco_valmelia_sdk_connect_RaveConnectPlugin_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Landroid/content/Context;)V");
			SetHandle(
					JNIEnv.StartCreateInstance(class_ref, id_ctor_Lco_valmelia_sdk_connect_RaveConnectPlugin_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Calling SetHandle between StartCreateInstance and FinishCreateInstance ties this
			// peer to the Java object before the Java constructor runs.
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lco_valmelia_sdk_connect_RaveConnectPlugin_Landroid_content_Context_, __args);
		}

	}
}
