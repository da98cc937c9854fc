/*
 * Managed peer for a Java login scene that extends RaveLoginScene; besides resolving its Java
 * class and reporting its threshold type and class for call dispatch, it adds no behaviour of its
 * own.
 */
using System;
using Android.Runtime;




using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using CO.Valmelia.Wellavia.UI.Scene.Impl.Dialog;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/LoginThirdPartyScene", DoNotGenerateAcw=true)]
	public class LoginThirdPartyScene : global::CO.Valmelia.Wellavia.UI.Scene.Impl.RaveLoginScene {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/LoginThirdPartyScene", ref java_class_handle);
			}
		}

		/// <summary>
		/// ConnectThirdPartyScene overrides this in turn, so each level resolves its own Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginThirdPartyScene); }
		}

		static IntPtr id_ctor_Landroid_app_Activity_;
		protected LoginThirdPartyScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
