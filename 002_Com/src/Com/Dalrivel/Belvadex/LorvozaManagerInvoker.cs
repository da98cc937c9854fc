/*
 * Forwards each abstract member of LorvozaManager to the Java object behind Handle through JNI.
 * Every member follows one pattern. A static field caches the JNI method ID, which is looked up by
 * name and signature on class_ref the first time the member runs. The call then goes through the
 * JNIEnv helper that matches the Java return type. String arguments become temporary Java strings
 * that are released in a finally block, while object arguments are passed straight in as JValue.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {
	/// <summary>
	/// Wraps a Java instance of the abstract lorvozaManager whose concrete class has no managed
	/// binding, so every abstract member is forwarded through JNI. DoNotGenerateAcw keeps the build
	/// from emitting a Java callable wrapper, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/lorvozaManager", DoNotGenerateAcw=true)]
	internal class LorvozaManagerInvoker : global::Com.Dalrivel.Belvadex.LorvozaManager {

		/// <summary>
		/// Cached method ID shared by all instances; zero means it has not been looked up yet. If
		/// two threads race on the first call, both fetch the same ID for the same class, name and
		/// signature, so the double write does no harm.
		/// </summary>
		static IntPtr id_isColdStarting;
		public override bool IsColdStarting {
			[global::Android.Runtime.RegisterAttribute ("isColdStarting", "()Z", "GetIsColdStartingHandler")]
			get {
				// The lookup runs only on first use; later calls skip it and reuse the cached ID.
				if (id_isColdStarting == IntPtr.Zero)
					id_isColdStarting = JNIEnv.GetMethodID (class_ref, "isColdStarting", "()Z");
				// CallBooleanMethod dispatches virtually, so the concrete Java subclass's
				// implementation runs even though the ID came from class_ref.
				return JNIEnv.CallBooleanMethod  (Handle, id_isColdStarting);
			}
		}

		static IntPtr id_getTopMostViewController;
		public override global::Android.App.Activity TopMostViewController {
			[global::Android.Runtime.RegisterAttribute ("getTopMostViewController", "()Landroid/app/Activity;", "GetGetTopMostViewControllerHandler")]
			get {
				if (id_getTopMostViewController == IntPtr.Zero)
					id_getTopMostViewController = JNIEnv.GetMethodID (class_ref, "getTopMostViewController", "()Landroid/app/Activity;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// managed wrapper takes it over and this getter needs no DeleteLocalRef of its
				// own.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getTopMostViewController), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isWindowed;
		/// <summary>
		/// The setter needs its own cache field because isWindowed and setWindowed are separate
		/// Java methods with different signatures.
		/// </summary>
		static IntPtr id_setWindowed_Z;
		public override bool Windowed {
			[global::Android.Runtime.RegisterAttribute ("isWindowed", "()Z", "GetIsWindowedHandler")]
			get {
				if (id_isWindowed == IntPtr.Zero)
					id_isWindowed = JNIEnv.GetMethodID (class_ref, "isWindowed", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isWindowed);
			}
			[global::Android.Runtime.RegisterAttribute ("setWindowed", "(Z)V", "GetSetWindowed_ZHandler")]
			set {
				if (id_setWindowed_Z == IntPtr.Zero)
					id_setWindowed_Z = JNIEnv.GetMethodID (class_ref, "setWindowed", "(Z)V");
				// JValue carries the bool as the single Java boolean parameter that the (Z)V
				// signature expects.
				JNIEnv.CallVoidMethod  (Handle, id_setWindowed_Z, new JValue (value));
			}
		}

		static IntPtr id_checkForInternetConnection_Z;
		[global::Android.Runtime.RegisterAttribute ("checkForInternetConnection", "(Z)Z", "GetCheckForInternetConnection_ZHandler")]
		public override bool CheckForInternetConnection (bool p0)
		{
			if (id_checkForInternetConnection_Z == IntPtr.Zero)
				id_checkForInternetConnection_Z = JNIEnv.GetMethodID (class_ref, "checkForInternetConnection", "(Z)Z");
			// The bool argument fills the one Z parameter, and the Java boolean result is returned
			// unchanged.
			return JNIEnv.CallBooleanMethod  (Handle, id_checkForInternetConnection_Z, new JValue (p0));
		}

		static IntPtr id_currentPlaytime;
		[global::Android.Runtime.RegisterAttribute ("currentPlaytime", "()J", "GetCurrentPlaytimeHandler")]
		public override long CurrentPlaytime ()
		{
			if (id_currentPlaytime == IntPtr.Zero)
				id_currentPlaytime = JNIEnv.GetMethodID (class_ref, "currentPlaytime", "()J");
			// Java long and C# long are both 64-bit, so the ()J result needs no conversion.
			return JNIEnv.CallLongMethod  (Handle, id_currentPlaytime);
		}

		static IntPtr id_navigateToURL_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("navigateToURL", "(Ljava/lang/String;)Z", "GetNavigateToURL_Ljava_lang_String_Handler")]
		public override bool NavigateToURL (string p0)
		{
			if (id_navigateToURL_Ljava_lang_String_ == IntPtr.Zero)
				id_navigateToURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "navigateToURL", "(Ljava/lang/String;)Z");
			// NewString creates a Java copy of p0 and returns a local reference that this method
			// owns and must release itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_navigateToURL_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up local
				// references in the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_sendMoreGamesClosedMessage;
		[global::Android.Runtime.RegisterAttribute ("sendMoreGamesClosedMessage", "()V", "GetSendMoreGamesClosedMessageHandler")]
		public override void SendMoreGamesClosedMessage ()
		{
			if (id_sendMoreGamesClosedMessage == IntPtr.Zero)
				id_sendMoreGamesClosedMessage = JNIEnv.GetMethodID (class_ref, "sendMoreGamesClosedMessage", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sendMoreGamesClosedMessage);
		}

		static IntPtr id_setParentViewController_Landroid_app_Activity_;
		[global::Android.Runtime.RegisterAttribute ("setParentViewController", "(Landroid/app/Activity;)V", "GetSetParentViewController_Landroid_app_Activity_Handler")]
		public override void SetParentViewController (global::Android.App.Activity p0)
		{
			if (id_setParentViewController_Landroid_app_Activity_ == IntPtr.Zero)
				id_setParentViewController_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setParentViewController", "(Landroid/app/Activity;)V");
			// The Activity is passed by its existing JNI handle, so no new local reference is
			// created and there is nothing to delete afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_setParentViewController_Landroid_app_Activity_, new JValue (p0));
		}

		static IntPtr id_setSessionEndEvent_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setSessionEndEvent", "(Ljava/lang/String;)V", "GetSetSessionEndEvent_Ljava_lang_String_Handler")]
		public override void SetSessionEndEvent (string p0)
		{
			if (id_setSessionEndEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_setSessionEndEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionEndEvent", "(Ljava/lang/String;)V");
			// Same string handling as NavigateToURL: create a local Java string, make the call,
			// then free the string in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_setSessionEndEvent_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_showMoreGames;
		[global::Android.Runtime.RegisterAttribute ("showMoreGames", "()V", "GetShowMoreGamesHandler")]
		public override void ShowMoreGames ()
		{
			if (id_showMoreGames == IntPtr.Zero)
				id_showMoreGames = JNIEnv.GetMethodID (class_ref, "showMoreGames", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showMoreGames);
		}

		static IntPtr id_showPrivacy;
		[global::Android.Runtime.RegisterAttribute ("showPrivacy", "()V", "GetShowPrivacyHandler")]
		public override void ShowPrivacy ()
		{
			if (id_showPrivacy == IntPtr.Zero)
				id_showPrivacy = JNIEnv.GetMethodID (class_ref, "showPrivacy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showPrivacy);
		}

		static IntPtr id_showSupport;
		[global::Android.Runtime.RegisterAttribute ("showSupport", "()V", "GetShowSupportHandler")]
		public override void ShowSupport ()
		{
			if (id_showSupport == IntPtr.Zero)
				id_showSupport = JNIEnv.GetMethodID (class_ref, "showSupport", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showSupport);
		}

		static IntPtr id_showTerms;
		[global::Android.Runtime.RegisterAttribute ("showTerms", "()V", "GetShowTermsHandler")]
		public override void ShowTerms ()
		{
			if (id_showTerms == IntPtr.Zero)
				id_showTerms = JNIEnv.GetMethodID (class_ref, "showTerms", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showTerms);
		}

		/// <summary>
		/// Each showView overload gets its own cache field, because JNI identifies a method by its
		/// name together with its full signature.
		/// </summary>
		static IntPtr id_showView_Ljava_lang_Class_;
		[global::Android.Runtime.RegisterAttribute ("showView", "(Ljava/lang/Class;)V", "GetShowView_Ljava_lang_Class_Handler")]
		public override void ShowView (global::Java.Lang.Class p0)
		{
			if (id_showView_Ljava_lang_Class_ == IntPtr.Zero)
				id_showView_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "showView", "(Ljava/lang/Class;)V");
			JNIEnv.CallVoidMethod  (Handle, id_showView_Ljava_lang_Class_, new JValue (p0));
		}

		static IntPtr id_showView_Ljava_lang_Class_Landroid_os_Bundle_;
		[global::Android.Runtime.RegisterAttribute ("showView", "(Ljava/lang/Class;Landroid/os/Bundle;)V", "GetShowView_Ljava_lang_Class_Landroid_os_Bundle_Handler")]
		public override void ShowView (global::Java.Lang.Class p0, global::Android.OS.Bundle p1)
		{
			if (id_showView_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
				id_showView_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "showView", "(Ljava/lang/Class;Landroid/os/Bundle;)V");
			// The arguments go in signature order, the Class first and then the Bundle, matching
			// (Ljava/lang/Class;Landroid/os/Bundle;)V.
			JNIEnv.CallVoidMethod  (Handle, id_showView_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_showWebBrowser_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("showWebBrowser", "(Ljava/lang/String;)V", "GetShowWebBrowser_Ljava_lang_String_Handler")]
		public override void ShowWebBrowser (string p0)
		{
			if (id_showWebBrowser_Ljava_lang_String_ == IntPtr.Zero)
				id_showWebBrowser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showWebBrowser", "(Ljava/lang/String;)V");
			// The temporary Java string exists only for the duration of this call and is deleted
			// in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_showWebBrowser_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_startBranding;
		[global::Android.Runtime.RegisterAttribute ("startBranding", "()Z", "GetStartBrandingHandler")]
		public override bool StartBranding ()
		{
			if (id_startBranding == IntPtr.Zero)
				id_startBranding = JNIEnv.GetMethodID (class_ref, "startBranding", "()Z");
			// No arguments are sent; the Java boolean result is returned to the caller as is.
			return JNIEnv.CallBooleanMethod  (Handle, id_startBranding);
		}

		static IntPtr id_userID;
		[global::Android.Runtime.RegisterAttribute ("userID", "()J", "GetUserIDHandler")]
		public override long UserID ()
		{
			if (id_userID == IntPtr.Zero)
				id_userID = JNIEnv.GetMethodID (class_ref, "userID", "()J");
			// Returns the 64-bit value from the ()J method with no conversion.
			return JNIEnv.CallLongMethod  (Handle, id_userID);
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a new Java object; transfer tells
		/// the base class how to treat the handle it is given.
		/// </summary>
		public LorvozaManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker as the threshold type, the type the Java.Lang.Object machinery
		/// consults when deciding how its JNI calls are dispatched for this wrapper.
		/// </summary>
		protected override Type ThresholdType {
			get {
				return typeof (LorvozaManagerInvoker);
			}
		}

	}
}
