using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	
	
	/// <java-name>
	///  co/ravesocial/sdk/core/RaveSharingManager
	/// </java-name>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveSharingManager", DoNotGenerateAcw=true)]
	internal partial class IRaveSharingManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveSharingManager {
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveSharingManager");
		IntPtr class_ref;
		
		static Delegate cb_clearExternalIdForShareInstall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_clearExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_clearExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearExternalIdForShareInstall_Ljava_lang_String_);
			return cb_clearExternalIdForShareInstall_Ljava_lang_String_;
		}
		
		static void n_ClearExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearExternalIdForShareInstall (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_clearExternalIdForShareInstall_Ljava_lang_String_;
		
		static Delegate cb_getExternalIdForShareInstall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_getExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_getExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExternalIdForShareInstall_Ljava_lang_String_);
			return cb_getExternalIdForShareInstall_Ljava_lang_String_;
		}
		
		static IntPtr n_GetExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetExternalIdForShareInstall (p0));
			return __ret;
		}
#pragma warning restore 0169
		
		IntPtr id_getExternalIdForShareInstall_Ljava_lang_String_;
		
		static Delegate cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}
		
		static void n_PostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebook (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		
		static Delegate cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}
		
		static void n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebookWithImage (p0, p1, p2);
		}
#pragma warning restore 0169
		
		IntPtr id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		
		static Delegate cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}
		
		static void n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostToGooglePlusWithImage (p0, p1, p2);
		}
#pragma warning restore 0169
		
		IntPtr id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		
		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
#pragma warning disable 0169
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}
		
		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.IRaveContact> p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.IRaveContact>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		
		static Delegate cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
#pragma warning disable 0169
		static Delegate GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}
		
		static void n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShareVia (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		IntPtr id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		
		static Delegate cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetTweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}
		
		static void n_Tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Tweet (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		
		static Delegate cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}
		
		static void n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TweetWithImage (p0, p1, p2);
		}
#pragma warning restore 0169
		
		IntPtr id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		
		public IRaveSharingManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override Type ThresholdType {
			get { return typeof (IRaveSharingManagerInvoker); }
		}

		public static global::CO.Valmelia.Sdk.Core.IRaveSharingManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveSharingManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}

	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveUser$RaveUserState", DoNotGenerateAcw=true)]
	public sealed class RaveUserRaveUserState : global::Java.Lang.Enum {
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveUser$RaveUserState", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveUserRaveUserState); }
		}

		internal RaveUserRaveUserState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr ANONYMOUS_jfieldId;
		
		[global::Android.Runtime.Register ("ANONYMOUS")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Anonymous {
			get {
				if (ANONYMOUS_jfieldId == IntPtr.Zero)
					ANONYMOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANONYMOUS", "Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANONYMOUS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		
		[global::Android.Runtime.Register ("values", "()[Lco/ravesocial/sdk/core/RaveUser$RaveUserState;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
			try {
				return (global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState));
			} finally {
			}
		}

		static IntPtr AUTHENTICATED_jfieldId;
		
		[global::Android.Runtime.Register ("AUTHENTICATED")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Authenticated {
			get {
				if (AUTHENTICATED_jfieldId == IntPtr.Zero)
					AUTHENTICATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHENTICATED", "Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTHENTICATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NONE_jfieldId;
		
		[global::Android.Runtime.Register ("NONE")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PERSONALIZED_jfieldId;
		
		[global::Android.Runtime.Register ("PERSONALIZED")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Personalized {
			get {
				if (PERSONALIZED_jfieldId == IntPtr.Zero)
					PERSONALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PERSONALIZED", "Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PERSONALIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static IntPtr java_class_handle;
	}
}
