/*
 * Exposes the Java class co/valmelia/sdk/core/RaveAchievements to C# through JNI, as a static
 * string field, a static list getter, a lookup by key and two void calls that take a completion
 * listener. Each member first resolves the class through class_ref. It then looks up its field or
 * method ID once and keeps it in a static IntPtr, and only then makes the JNI call. Strings passed
 * in become Java local references that are deleted once the call ends, and results that come back
 * as local references go to wrappers that take ownership of them.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core
{
	// Java class CO.Valmelia.Sdk.Core.RaveAchievements

	[Register("co/valmelia/sdk/core/RaveAchievements", DoNotGenerateAcw = true)]
	public partial class RaveAchievements : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the static TAG field; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr TAG_jfieldId;

		[Register("TAG")]
		protected static string Tag
		{
			get {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// The field is read again on every access and only its ID is cached;
				// TransferLocalRef lets GetString release the local reference after converting it
				// to a C# string.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass stores on its first call; every later call
		/// returns this stored handle, so all members here share one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAchievements", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAchievements); }
		}

		/// <summary>
		/// Used when a Java instance already exists and only a C# wrapper around its handle is
		/// needed; the transfer argument decides who owns that reference.
		/// </summary>
		protected RaveAchievements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/constructor[@name='RaveAchievements' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveAchievements () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object wraps a Java instance that already
			// exists, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 // For a C# subclass, the Java object is created from the subclass's own type, and
				 // the cached RaveAchievements constructor ID is not used.
				 if (GetType () != typeof (RaveAchievements)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object, and FinishCreateInstance
				// then runs the no-argument constructor on the handle already stored by SetHandle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/method[@name='getAchievements' and count(parameter)=0]"
		static IntPtr id_getAchievements;

		public static global::System.Collections.Generic.IList<IRaveAchievement> Achievements {
			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/method[@name='getAchievements' and count(parameter)=0]/return"
			[Register ("getAchievements", "()Ljava/util/List;", "GetGetAchievementsHandler")]
			get {
				if (id_getAchievements == IntPtr.Zero)
					id_getAchievements = JNIEnv.GetStaticMethodID (class_ref, "getAchievements", "()Ljava/util/List;");
				// The java.util.List local reference goes to JavaList with TransferLocalRef, so
				// the wrapper owns it and exposes its elements as IRaveAchievement.
				return global::Android.Runtime.JavaList<IRaveAchievement>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getAchievements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getAchievementByKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/method[@name='getAchievementByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAchievementByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAchievement;", "")]
		public static unsafe IRaveAchievement GetAchievementByKey (string p0)
		{
			if (id_getAchievementByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getAchievementByKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAchievementByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAchievement;");
			// The key becomes a Java string local reference, and the finally block below frees it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java declares the RaveAchievement class as the return type, but the result is
				// wrapped and returned as the IRaveAchievement interface.
				return Java.Lang.Object.GetObject<IRaveAchievement> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAchievementByKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_unlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/method[@name='unlockAchievement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("unlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UnlockAchievement (string p0, IRaveCompletionListener p1)
		{
			if (id_unlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_unlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "unlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener is passed by its Java handle. Arguments go in the array in the same
				// order as in the JNI signature, key first and listener second.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_unlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_updateAchievements_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAchievements']/method[@name='updateAchievements' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAchievements", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateAchievements (IRaveCompletionListener p0)
		{
			if (id_updateAchievements_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAchievements_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateAchievements", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// There is no string argument here, so no local reference needs freeing and no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_updateAchievements_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

	}
}
