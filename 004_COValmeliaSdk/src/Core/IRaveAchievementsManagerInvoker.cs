/*
 * Wraps a Java achievements manager so C# code can use it as IRaveAchievementsManager, and lets
 * Java call a managed IRaveAchievementsManager. Calls from C# look up each Java method ID on first
 * use, against the wrapped object's own class held as a global reference. They then convert the
 * arguments to JNI values, make the call, and convert the result back. String arguments become
 * temporary Java strings that are deleted right after the call, and lists cross the boundary
 * through JavaList. Calls from Java arrive through static n_ functions whose delegates are built
 * once by the matching Get...Handler; each finds the managed object behind the Java this pointer
 * and forwards to it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Net;
using Exception = System.Exception;

namespace CO.Valmelia.Sdk.Core
{
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/core/RaveAchievementsManager", DoNotGenerateAcw=true)]
	internal class IRaveAchievementsManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager {

		/// <summary>
		/// Resolved once per type; Validate checks every constructor handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAchievementsManager");
		IntPtr class_ref;

		public static global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor argument. A handle that is not an instance of the Java
		/// manager class therefore throws InvalidCastException before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveAchievementsManager"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor. Resetting it to zero makes a
		/// repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAchievementsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's runtime class may be a subclass, so methods are resolved on it. Its
			// local reference is promoted to a global one and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAchievementsManagerInvoker); }
		}

		static global::System.Delegate cb_getAchievements;
		static global::System.Delegate GetGetAchievementsHandler ()
		{
			if (cb_getAchievements == null)
				cb_getAchievements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievements);
			return cb_getAchievements;
		}

		static IntPtr n_GetAchievements (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a Java list handle for the
			// Java caller.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveAchievement>.ToLocalJniHandle (__this.Achievements);
		}

		/// <summary>
		/// The method ID is cached per instance, since class_ref is per instance.
		/// </summary>
		IntPtr id_getAchievements;
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveAchievement> Achievements {
			get {
				if (id_getAchievements == IntPtr.Zero)
					id_getAchievements = JNIEnv.GetMethodID (class_ref, "getAchievements", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as an IList of IRaveAchievement;
				// TransferLocalRef hands the local reference to that wrapper.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveAchievement>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAchievements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getAchievementByKey_Ljava_lang_String_;
		static global::System.Delegate GetGetAchievementByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getAchievementByKey_Ljava_lang_String_ == null)
				cb_getAchievementByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAchievementByKey_Ljava_lang_String_);
			return cb_getAchievementByKey_Ljava_lang_String_;
		}

		static IntPtr n_GetAchievementByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is copied out with DoNotTransfer because the Java caller still owns
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a local reference, which Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAchievementByKey (p0));
			return __ret;
		}

		IntPtr id_getAchievementByKey_Ljava_lang_String_;
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveAchievement GetAchievementByKey (string p0)
		{
			if (id_getAchievementByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getAchievementByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAchievementByKey", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveAchievement;");
			// The key becomes a new local Java string. It must stay alive through the call and is
			// deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Example: GetAchievementByKey("k") creates a Java string for "k" and calls
			// getAchievementByKey with it. It wraps the returned achievement, taking over its
			// local reference, and then frees the string.
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (JNIEnv.CallObjectMethod  (Handle, id_getAchievementByKey_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static global::System.Delegate cb_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static global::System.Delegate GetUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_UnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without taking over native_p1, which the Java caller keeps.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UnlockAchievement (p0, p1);
		}

		IntPtr id_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		public unsafe void UnlockAchievement (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "unlockAchievement", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveCompletionListener;)V");
			// Only the key needs a temporary Java string; the listener is already a Java object
			// and is passed by its handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_unlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			// Deleted after CallVoidMethod so the local reference table does not grow with each
			// unlock.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static global::System.Delegate cb_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_;
		static global::System.Delegate GetUpdateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_UpdateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAchievements (p0);
		}

		IntPtr id_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_;
		public unsafe void UpdateAchievements (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAchievements", "(Lco/ravesocial/sdk/core/RaveCompletionListener;)V");
			// No temporaries are created here, so nothing needs releasing after the call.
			JNIEnv.CallVoidMethod  (Handle, id_updateAchievements_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}
	}
}
