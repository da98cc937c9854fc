/*
 * Wraps a Java state manager that is created from an Android Context. Its four protected
 * properties read and write the Java object's instance fields directly through JNI field IDs, with
 * no Java method in between: two java.util.Set fields, a TuneSharedPrefsDelegate field and a
 * ConcurrentHashMap field. Each getter returns a new managed wrapper over the field's current
 * value. Each setter gives Java a temporary local reference and releases it once the field holds
 * the value. Field IDs, the constructor ID and the class reference are looked up on first use and
 * kept in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Campaign {
	/// <java-name>
	/// com/tune/ma/campaign/TuneCampaignStateManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/campaign/TuneCampaignStateManager", DoNotGenerateAcw=true)]
	public class TuneCampaignStateManager : global::Java.Lang.Object {
		/// <java-name>
		/// campaignIdsRecordedThisSession
		/// </java-name>
		[Register ("campaignIdsRecordedThisSession")]
		protected global::System.Collections.ICollection CampaignIdsRecordedThisSession {
			// GetObjectField returns a local reference, and the non-generic JavaSet wraps it with
			// TransferLocalRef; as a result, elements come back untyped.
			get {
				if (campaignIdsRecordedThisSession_jfieldId == IntPtr.Zero)
					campaignIdsRecordedThisSession_jfieldId = JNIEnv.GetFieldID (class_ref, "campaignIdsRecordedThisSession", "Ljava/util/Set;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, campaignIdsRecordedThisSession_jfieldId);
				return JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The managed collection is converted into a Java Set local reference. After SetField
			// the Java field keeps its own reference, so the finally block can delete the local
			// one even if SetField throws.
			set {
				if (campaignIdsRecordedThisSession_jfieldId == IntPtr.Zero)
					campaignIdsRecordedThisSession_jfieldId = JNIEnv.GetFieldID (class_ref, "campaignIdsRecordedThisSession", "Ljava/util/Set;");
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, campaignIdsRecordedThisSession_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by the getter and the setter; whichever of them runs first fills it in.
		/// </summary>
		static IntPtr campaignIdsRecordedThisSession_jfieldId;

		/// <java-name>
		/// sharedPrefs
		/// </java-name>
		[Register ("sharedPrefs")]
		protected global::Com.Tune.MA.Utils.TuneSharedPrefsDelegate SharedPrefs {
			// Reads the field's current object and wraps it; the wrapper takes over the local
			// reference from GetObjectField.
			get {
				if (sharedPrefs_jfieldId == IntPtr.Zero)
					sharedPrefs_jfieldId = JNIEnv.GetFieldID (class_ref, "sharedPrefs", "Lcom/tune/ma/utils/TuneSharedPrefsDelegate;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sharedPrefs_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Utils.TuneSharedPrefsDelegate> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sharedPrefs_jfieldId == IntPtr.Zero)
					sharedPrefs_jfieldId = JNIEnv.GetFieldID (class_ref, "sharedPrefs", "Lcom/tune/ma/utils/TuneSharedPrefsDelegate;");
				// ToLocalJniHandle yields a local reference to the value's Java object, which is
				// deleted after the field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sharedPrefs_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr sharedPrefs_jfieldId;

		/// <java-name>
		/// variationIdsRecordedThisSession
		/// </java-name>
		[Register ("variationIdsRecordedThisSession")]
		protected global::System.Collections.ICollection VariationIdsRecordedThisSession {
			// Same pattern as CampaignIdsRecordedThisSession, applied to the variation field.
			get {
				if (variationIdsRecordedThisSession_jfieldId == IntPtr.Zero)
					variationIdsRecordedThisSession_jfieldId = JNIEnv.GetFieldID (class_ref, "variationIdsRecordedThisSession", "Ljava/util/Set;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, variationIdsRecordedThisSession_jfieldId);
				return JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (variationIdsRecordedThisSession_jfieldId == IntPtr.Zero)
					variationIdsRecordedThisSession_jfieldId = JNIEnv.GetFieldID (class_ref, "variationIdsRecordedThisSession", "Ljava/util/Set;");
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, variationIdsRecordedThisSession_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr variationIdsRecordedThisSession_jfieldId;

		/// <java-name>
		/// viewedCampaigns
		/// </java-name>
		[Register ("viewedCampaigns")]
		protected global::Java.Util.Concurrent.ConcurrentHashMap ViewedCampaigns {
			// Returns a ConcurrentHashMap wrapper over the Java map currently stored in the field,
			// so changes made through it act on that same Java map.
			get {
				if (viewedCampaigns_jfieldId == IntPtr.Zero)
					viewedCampaigns_jfieldId = JNIEnv.GetFieldID (class_ref, "viewedCampaigns", "Ljava/util/concurrent/ConcurrentHashMap;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, viewedCampaigns_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (viewedCampaigns_jfieldId == IntPtr.Zero)
					viewedCampaigns_jfieldId = JNIEnv.GetFieldID (class_ref, "viewedCampaigns", "Ljava/util/concurrent/ConcurrentHashMap;");
				// The local reference only has to live for SetField; the finally block deletes it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, viewedCampaigns_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr viewedCampaigns_jfieldId;

		/// <summary>
		/// Holds the class reference cached by FindClass; the field IDs and the constructor ID are
		/// all resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/campaign/TuneCampaignStateManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// The constructor compares GetType() with this type to decide how the Java object is
		/// created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (TuneCampaignStateManager);
			}
		}

		protected TuneCampaignStateManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.campaign']/class[@name='TuneCampaignStateManager']/constructor[@name='TuneCampaignStateManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TuneCampaignStateManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example during activation
			// from Java, so no new object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created through its own Java class, using its runtime type and
			// the constructor signature.
			if (GetType () != typeof (TuneCampaignStateManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor ID is cached for creations of the exact type.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has linked the allocated object to
			// this managed instance.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

	}
}
