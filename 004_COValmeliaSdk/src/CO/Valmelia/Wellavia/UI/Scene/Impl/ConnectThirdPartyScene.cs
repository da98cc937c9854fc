/*
 * Managed peer for a Java scene class that adds nothing of its own here: it inherits all behaviour
 * from LoginThirdPartyScene and only supplies the class lookup and type identity the JNI runtime
 * uses to choose between virtual and non-virtual calls.
 */
using System;
using Android.Runtime;




using Android.Content;
using Android.Graphics;
using Android.InputMethodServices;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Org.Apache.Http;
using Android.Webkit;
using CO.Valmelia.Wellavia.UI.Scene.Impl.Dialog;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/ConnectThirdPartyScene", DoNotGenerateAcw=true)]
	public class ConnectThirdPartyScene : global::CO.Valmelia.Wellavia.UI.Scene.Impl.LoginThirdPartyScene {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/ConnectThirdPartyScene", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectThirdPartyScene); }
		}

		static IntPtr id_ctor_Landroid_app_Activity_;
		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected ConnectThirdPartyScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
