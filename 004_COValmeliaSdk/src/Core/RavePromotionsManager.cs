/*
 * Wraps the Java class co/ravesocial/sdk/core/RavePromotionsManager so .NET code can hold
 * instances of it through JNI.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Net;
using Android.Content;
using CO.Valmelia.Sdk.Core;

namespace CO.Valmelia.Sdk.Core
{
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RavePromotionsManager", DoNotGenerateAcw=true)]
	public class RavePromotionsManager : global::CO.Valmelia.Sdk.Core.RaveCoreManager
	{
		/// <summary>
		/// The class lookup result is cached here; FindClass receives it by ref and fills it on
		/// first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RavePromotionsManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RavePromotionsManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat ownership of the JNI
		/// reference.
		/// </summary>
		protected RavePromotionsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
	}
}
