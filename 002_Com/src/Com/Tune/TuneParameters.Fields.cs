/*
 * Holds the per-class JNI state shared by the other TuneParameters parts: a lazily found jclass,
 * one jmethodID slot per Java getter and setter, and one Delegate slot per callback. Each id_
 * field starts at IntPtr.Zero and is filled on first use by the member that needs it, so later
 * calls skip the JNI lookup. ThresholdClass and ThresholdType feed the runtime's choice between
 * virtual and non-virtual dispatch. The Installer getter shows the whole path: it looks up its
 * method id once, then calls getInstaller either virtually or pinned to this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Tune
{
	using Android = global::Android;

	// The class plumbing that TuneParameters.cs and TuneParameters.2.cs use: the Java class, the
	// cached method ids and callback delegates, and the installer getter.
	[global::Android.Runtime.Register ("com/tune/TuneParameters", DoNotGenerateAcw=true)]
	public partial class TuneParameters
	{
		/// <summary>
		/// Global class handle that JNIEnv.FindClass fills on the first read of class_ref; later
		/// reads return the stored handle without a new lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/TuneParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against ThresholdType in members such as Installer to decide whether the Java
		/// call must bypass virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneParameters); }
		}

		protected TuneParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ids are per class and stay valid while the class is loaded, so these statics
		/// are shared by all instances; zero means the id has not been looked up yet.
		/// </summary>
		static IntPtr id_getDeviceBuild;
		static IntPtr id_getDeviceCarrier;
		static IntPtr id_getDeviceCpuSubtype;
		static IntPtr id_getDeviceCpuType;
		static IntPtr id_getDeviceId;
		static IntPtr id_getDeviceModel;
		static IntPtr id_getExistingUser;
		static IntPtr id_getFacebookUserId;
		static IntPtr id_getFireAdTrackingLimited;
		static IntPtr id_getFireAdvertisingId;
		static IntPtr id_getGender;
		static IntPtr id_getGoogleAdTrackingLimited;
		static IntPtr id_getGoogleAdvertisingId;
		static IntPtr id_getGoogleUserId;
		static IntPtr id_getInstallDate;
		static IntPtr id_getInstallReferrer;
		static IntPtr id_hasInstallFlagBeenSet;
		static IntPtr id_setDeviceBuild_Ljava_lang_String_;
		static IntPtr id_setDeviceCarrier_Ljava_lang_String_;
		static IntPtr id_setDeviceCpuSubtype_Ljava_lang_String_;
		static IntPtr id_setDeviceCpuType_Ljava_lang_String_;
		static IntPtr id_setDeviceId_Ljava_lang_String_;
		static IntPtr id_setDeviceModel_Ljava_lang_String_;
		static IntPtr id_setExistingUser_Ljava_lang_String_;
		static IntPtr id_setFacebookUserId_Ljava_lang_String_;
		static IntPtr id_setFireAdTrackingLimited_Ljava_lang_String_;
		static IntPtr id_setFireAdvertisingId_Ljava_lang_String_;
		static IntPtr id_setGoogleAdTrackingLimited_Ljava_lang_String_;
		static IntPtr id_setGoogleAdvertisingId_Ljava_lang_String_;
		static IntPtr id_setGoogleUserId_Ljava_lang_String_;
		static IntPtr id_setInstallDate_Ljava_lang_String_;
		static IntPtr id_setInstallReferrer_Ljava_lang_String_;
		static IntPtr id_getInstaller;

		/// <summary>
		/// Static Delegate slots, one per callback named in the suffix, so all instances share a
		/// single delegate per callback.
		/// </summary>
		static Delegate cb_getDeviceCarrier;
		static Delegate cb_getDeviceCpuSubtype;
		static Delegate cb_getDeviceCpuType;
		static Delegate cb_getDeviceId;
		static Delegate cb_getDeviceModel;
		static Delegate cb_getExistingUser;
		static Delegate cb_getFacebookUserId;
		static Delegate cb_getFireAdTrackingLimited;
		static Delegate cb_getFireAdvertisingId;
		static Delegate cb_getGender;
		static Delegate cb_getGoogleAdTrackingLimited;
		static Delegate cb_getGoogleAdvertisingId;
		static Delegate cb_getGoogleUserId;
		static Delegate cb_getInstallDate;
		static Delegate cb_getInstallReferrer;
		static Delegate cb_getInstaller;
		static Delegate cb_hasInstallFlagBeenSet;
		static Delegate cb_setDeviceCarrier_Ljava_lang_String_;
		static Delegate cb_setDeviceCpuSubtype_Ljava_lang_String_;
		static Delegate cb_setDeviceCpuType_Ljava_lang_String_;
		static Delegate cb_setDeviceId_Ljava_lang_String_;
		static Delegate cb_setDeviceModel_Ljava_lang_String_;
		static Delegate cb_setExistingUser_Ljava_lang_String_;
		static Delegate cb_setFacebookUserId_Ljava_lang_String_;
		static Delegate cb_setFireAdTrackingLimited_Ljava_lang_String_;
		static Delegate cb_setFireAdvertisingId_Ljava_lang_String_;
		static Delegate cb_setGoogleAdTrackingLimited_Ljava_lang_String_;
		static Delegate cb_setGoogleAdvertisingId_Ljava_lang_String_;
		static Delegate cb_setGoogleUserId_Ljava_lang_String_;
		static Delegate cb_setInstallDate_Ljava_lang_String_;
		static Delegate cb_setInstallReferrer_Ljava_lang_String_;

		public virtual unsafe string Installer {
			[Register ("getInstaller", "()Ljava/lang/String;", "GetGetInstallerHandler")]
			get {
				// The lookup happens once and runs against class_ref, the TuneParameters class
				// itself, so the id also works on subclass instances.
				if (id_getInstaller == IntPtr.Zero)
					id_getInstaller = JNIEnv.GetMethodID (class_ref, "getInstaller", "()Ljava/lang/String;");
				// Example: for a plain TuneParameters wrapper GetType() equals ThresholdType and
				// getInstaller is called virtually, reaching any Java override. For a managed
				// subclass the call is made non-virtually on ThresholdClass, so the Java
				// TuneParameters body runs instead of dispatching back into the managed override.
				// That branch looks up its method id again on every call, and in both branches
				// TransferLocalRef lets GetString release the returned string reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstaller), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstaller", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
