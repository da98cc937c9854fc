/*
 * Exposes a Java Android class to .NET through JNI, offering a default constructor and a static
 * list of recommended apps. Both the constructor and the property resolve the Java class through
 * class_ref, then look up their JNI method IDs once and keep them in static fields. Each call then
 * goes through those cached IDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Net;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RavePromotions", DoNotGenerateAcw=true)]
	public class RavePromotions : global::Java.Lang.Object {
		/// <summary>
		/// Passed by ref to FindClass, which can keep the looked-up class reference here for later
		/// calls.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns and releases the given
		/// reference.
		/// </summary>
		protected RavePromotions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RavePromotions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base constructor means the Java object already exists, so none
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass creates its Java object by its own runtime type, not through this
				// class's cached constructor ID.
				if (((object) this).GetType () != typeof (RavePromotions)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", new JValue[]{}),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
					return;
				}

				// The constructor ID is resolved on first use and reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RavePromotions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RavePromotions); }
		}

		static IntPtr id_getRecommendedApps;
		static IntPtr id_updateRecommendedApps_Lco_ravesocial_sdk_RaveCompletionListener_;

		public static unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveApplication> RecommendedApps {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RavePromotions']/method[@name='getRecommendedApps' and count(parameter)=0]"
			[Register ("getRecommendedApps", "()Ljava/util/List;", "GetGetRecommendedAppsHandler")]
			 get {
				if (id_getRecommendedApps == IntPtr.Zero)
					id_getRecommendedApps = JNIEnv.GetStaticMethodID (class_ref, "getRecommendedApps", "()Ljava/util/List;");
				try {
					// The static call returns a local reference, and TransferLocalRef hands it to
					// the JavaList wrapper that presents the Java list as an IList.
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveApplication>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRecommendedApps), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
