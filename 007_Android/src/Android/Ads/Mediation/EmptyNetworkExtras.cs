#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Ads.Mediation {
	/// <summary>
	/// <para>An empty implementation of com.google.ads.mediation.INetworkExtras that can be passed into AdMob's mediation adapters. </para>
	/// </summary>
	/// <remarks>
	///   <para>An empty implementation of com.google.ads.mediation.INetworkExtras that can be passed into AdMob's mediation adapters. Use this class to pass on empty network extras to AdMob's out-of-box mediation adapters. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/google/ads/mediation/EmptyNetworkExtras", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class EmptyNetworkExtras : global::Java.Lang.Object, global::Android.Ads.Mediation.INetworkExtras, global::Android.Gms.Ads.Mediation.INetworkExtras {
		/// <summary>
		/// Cache filled by FindClass on first access of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/EmptyNetworkExtras", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmptyNetworkExtras); }
		}

		internal EmptyNetworkExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='EmptyNetworkExtras']/constructor[@name='EmptyNetworkExtras' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public EmptyNetworkExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the peer is created from the Java side, so no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must create its own generated Java type, so that overrides on the
			// Java side reach .NET.
			if (GetType () != typeof (EmptyNetworkExtras)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The exact type uses the cached Java no-argument constructor of EmptyNetworkExtras.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
