/*
 * Exposes the Java enum for the contacts filter with three constants: ExcludeUsingApp, IncludeAll
 * and IncludeOnlyUsingApp. Each constant property resolves its static field ID on first use, reads
 * the field from the Java class, and returns the managed peer for the enum object. The Java class
 * handle is found through class_ref, which looks it up once and keeps it in java_class_handle.
 * Values calls the Java static values method and converts the returned array into a managed array.
 */
namespace CO.Valmelia.Sdk.Core
{
	using System;
	using Android.Runtime;

	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter", DoNotGenerateAcw=true)]
	public sealed class RaveContactsManagerRaveContactsFilter : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until ExcludeUsingApp is first read, after which the field ID is reused.
		/// </summary>
		static IntPtr EXCLUDE_USING_APP_jfieldId;

		[global::Android.Runtime.Register ("EXCLUDE_USING_APP")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter ExcludeUsingApp {
			get {
				if (EXCLUDE_USING_APP_jfieldId == IntPtr.Zero)
		 			EXCLUDE_USING_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXCLUDE_USING_APP", "Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXCLUDE_USING_APP_jfieldId);
				// TransferLocalRef hands the field's local reference to GetObject; reading the
				// same constant again can return the already registered managed peer.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for INCLUDE_ALL, filled on first access.
		/// </summary>
		static IntPtr INCLUDE_ALL_jfieldId;

		[global::Android.Runtime.Register ("INCLUDE_ALL")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter IncludeAll {
			get {
				if (INCLUDE_ALL_jfieldId == IntPtr.Zero)
		 			INCLUDE_ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCLUDE_ALL", "Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCLUDE_ALL_jfieldId);
				// Same conversion as ExcludeUsingApp, applied to the INCLUDE_ALL Java constant.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INCLUDE_ONLY_USING_APP_jfieldId;

		[global::Android.Runtime.Register ("INCLUDE_ONLY_USING_APP")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter IncludeOnlyUsingApp {
			get {
				if (INCLUDE_ONLY_USING_APP_jfieldId == IntPtr.Zero)
		 			INCLUDE_ONLY_USING_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCLUDE_ONLY_USING_APP", "Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCLUDE_ONLY_USING_APP_jfieldId);
				// The field signature must match the enum's own type descriptor, or
				// GetStaticFieldID fails to find the field.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Starts at zero; FindClass with this ref stores the class handle on the first call and
		/// returns it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the enum's Java class to the base type, the same class used for all field and
		/// method lookups here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveContactsManagerRaveContactsFilter); }
		}

		/// <summary>
		/// Not public, so code outside the assembly obtains instances through the static properties
		/// or Values rather than from raw handles.
		/// </summary>
		internal RaveContactsManagerRaveContactsFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("values", "()[Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;", "")]
		public static unsafe CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter[] Values ()
		{
			// The values method ID is cached in the static id_values field after the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;");
			try {
				// GetArray takes ownership of the returned array reference and builds a managed
				// array with one element per Java constant.
				return (CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter));
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_values;

	}
}
