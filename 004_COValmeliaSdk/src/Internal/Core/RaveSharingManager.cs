/*
 * Wraps the Java class co/ravesocial/sdk/internal/core/RaveSharingManagerImpl so that C# code can
 * call its sharing operations and Java calls can reach C# overrides. The public virtual methods
 * near the end handle calls from C#. Each one looks up and caches a JNI method ID, turns its
 * string and list arguments into JNI local references, invokes the Java method on this object's
 * Handle and then releases those references. The static n_ methods handle the other direction:
 * they take the raw handles from a Java call, rebuild managed values and forward them to the same
 * virtual methods. Static fields cache the class reference, the method IDs and the callback
 * delegates once they are first needed, and every instance shares them.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Internal.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveSharingManagerImpl']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveSharingManagerImpl", DoNotGenerateAcw=true)]
	public partial class RaveSharingManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRaveSharingManager
	{
		/// <summary>
		/// Holds the cached JNI class reference. It starts at zero, is filled by the first read of
		/// class_ref and is then reused by every instance and every method ID lookup below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID call in this class passes this value. The ref overload of FindClass
		/// looks the class up while the cached handle is zero and returns the cached handle after
		/// that.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveSharingManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Pairs with ThresholdType: this property gives the Java class as a handle and
		/// ThresholdType gives the managed class as a Type. Both name this class, so that the base
		/// Java.Lang.Object type can read them together.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSharingManagerImpl); }
		}

		/// <summary>
		/// Builds a managed wrapper around a Java object that already exists. The transfer value
		/// tells the base constructor whether it adopts javaReference or only borrows it. Because
		/// the constructor is protected, only subclasses and the runtime reach it, for example when
		/// GetObject in the n_ methods needs a wrapper for a Java receiver.
		/// </summary>
		protected RaveSharingManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Caches the delegate for the Java-to-C# path of clearExternalIdForShareInstall. It stays
		/// null until its handler is first asked for it.
		/// </summary>
		static Delegate cb_clearExternalIdForShareInstall_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns that same delegate on every later
		/// request, so repeated requests do not allocate new wrappers.
		/// JNINativeWrapper.CreateDelegate wraps n_ClearExternalIdForShareInstall so that it can be
		/// invoked as a native callback from Java.
		/// </summary>
		static Delegate GetClearExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_clearExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_clearExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearExternalIdForShareInstall_Ljava_lang_String_);
			return cb_clearExternalIdForShareInstall_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call of clearExternalIdForShareInstall on this object. jnienv is
		/// the calling thread's JNI environment, native__this is the Java receiver and native_p0 is
		/// the string argument, and all three are borrowed from the caller.
		/// </summary>
		static void n_ClearExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed wrapper for the Java receiver. DoNotTransfer leaves the
			// reference with the Java caller, so nothing here deletes it.
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string while the handle stays owned by the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass override runs here. Without an
			// override, the base ClearExternalIdForShareInstall below calls straight back into
			// Java.
			__this.ClearExternalIdForShareInstall (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for clearExternalIdForShareInstall. The first call from C# fills it
		/// and every later call reuses it.
		/// </summary>
		static IntPtr id_clearExternalIdForShareInstall_Ljava_lang_String_;

		/// <summary>
		/// Caches the delegate for the Java-to-C# path of getExternalIdForShareInstall, filled the
		/// same way as the delegate for the clear handler.
		/// </summary>
		static Delegate cb_getExternalIdForShareInstall_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the void callbacks, this wraps a Func, whose IntPtr result becomes the value
		/// returned to Java.
		/// </summary>
		static Delegate GetGetExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_getExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_getExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExternalIdForShareInstall_Ljava_lang_String_);
			return cb_getExternalIdForShareInstall_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a Java string handle to the Java caller rather than a .NET string.
		/// </summary>
		static IntPtr n_GetExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference that goes back to Java as the result.
			// Deleting it before returning would hand Java a dead reference, so it is left alive
			// for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetExternalIdForShareInstall (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID for getExternalIdForShareInstall; GetExternalIdForShareInstall
		/// below reads and fills it.
		/// </summary>
		static IntPtr id_getExternalIdForShareInstall_Ljava_lang_String_;

		/// <summary>
		/// Caches the delegate for postToFacebook calls coming from Java.
		/// </summary>
		static Delegate cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same create-once pattern. The Action takes four IntPtrs: the environment, the
		/// receiver, the message string and the listener.
		/// </summary>
		static Delegate GetPostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java call of postToFacebook to the virtual PostToFacebook after converting
		/// the string and the listener.
		/// </summary>
		static void n_PostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener handle to its managed IRaveCompletionListener wrapper, again
			// without taking ownership of the reference.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebook (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_postToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Caches the delegate for postToFacebookWithImage. Its wrapped Action takes five IntPtrs
		/// because the Java method has two strings and a listener.
		/// </summary>
		static Delegate cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the same way as n_PostToFacebook but with one more string. p0 and p1 are read
		/// in Java parameter order and passed on to PostToFacebookWithImage in that order.
		/// </summary>
		static void n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebookWithImage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Caches the delegate for postToGooglePlusWithImage, which has the same argument shape as
		/// the Facebook image variant.
		/// </summary>
		static Delegate cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts two strings and a listener, then forwards them to PostToGooglePlusWithImage,
		/// matching the Java signature position by position.
		/// </summary>
		static void n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostToGooglePlusWithImage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Caches the delegate for share, the first callback in this class that takes a Java list.
		/// </summary>
		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes six IntPtrs: the environment, the receiver, then the list, two strings
		/// and the listener.
		/// </summary>
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}

		/// <summary>
		/// Forwards a Java share call to the virtual Share after converting every argument.
		/// </summary>
		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list handle as an IList of IRaveContact, borrowing
			// the reference rather than owning it.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// share and shareVia report through IRaveSharingManagerRaveShareRequestsListener, not
			// the IRaveCompletionListener used by the post and tweet callbacks.
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;

		/// <summary>
		/// Caches the delegate for shareVia, which has the most parameters here: its wrapped Action
		/// takes seven IntPtrs.
		/// </summary>
		static Delegate cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
#pragma warning disable 0169
		static Delegate GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}

		/// <summary>
		/// Works like n_Share but with a leading string before the contact list. p0 through p4 keep
		/// their Java parameter order when forwarded to ShareVia.
		/// </summary>
		static void n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Here the list arrives as the second argument, whereas in share it comes first.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShareVia (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;

		/// <summary>
		/// Caches the delegate for tweet calls from Java. It has the same shape as postToFacebook:
		/// one string and a completion listener.
		/// </summary>
		static Delegate cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetTweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the text and the listener and forwards them to the virtual Tweet.
		/// </summary>
		static void n_Tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Tweet (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Caches the delegate for tweetWithImage, which has the same shape as the other image
		/// variants: two strings and a listener.
		/// </summary>
		static Delegate cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts both strings and the listener, then forwards them to TweetWithImage in the same
		/// order.
		/// </summary>
		static void n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			RaveSharingManagerImpl __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.RaveSharingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TweetWithImage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		// End of class: co.ravesocial.sdk.internal.core.RaveSharingManagerImpl

		static IntPtr id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls tweetWithImage on the Java side from C#. p0 and p1 become new Java strings for the
		/// length of the call, while p2 is passed by its existing handle.
		/// </summary>
		[Register ("tweetWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void TweetWithImage (string p0, string p1, IRaveCompletionListener p2)
		{
			// The method ID is looked up against class_ref only once and kept in a static field,
			// so later calls on any instance skip the lookup.
			if (id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tweetWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Both strings are created before the try, so from here on they are local references
			// that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Handle is this wrapper's Java object. JValue(p2) passes the listener's own
				// reference, which belongs to the listener object, so it is not deleted below.
				JNIEnv.CallVoidMethod (Handle, id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releasing the references right after the call stops repeated calls on a
				// long-running managed thread from filling the JNI local reference table. For
				// example, one TweetWithImage call creates two references and deletes two.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Follows the same pattern as TweetWithImage but with a single string, so each call makes
		/// one local reference and deletes one.
		/// </summary>
		[Register ("tweet", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetTweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void Tweet (string p0, IRaveCompletionListener p1)
		{
			if (id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tweet", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the method ID for shareVia on the C#-to-Java path.
		/// </summary>
		static IntPtr id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		/// <summary>
		/// Sends shareVia to Java with a leading string, the contact list, two more strings and the
		/// share-requests listener.
		/// </summary>
		[Register ("shareVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler")]
		public virtual unsafe void ShareVia (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, string p3, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p4)
		{
			if (id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == IntPtr.Zero)
				id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "shareVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle turns the IList of contacts into a local reference to a Java list,
			// so the finally block releases it just like the strings.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Worked count: a call with five contacts holds four local references across the
				// call (p0, the list, p2 and p3), and the finally block deletes all four. The
				// listener p4 adds none.
				JNIEnv.CallVoidMethod (Handle, id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Caches the method ID for share on the C#-to-Java path.
		/// </summary>
		static IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		/// <summary>
		/// Works like ShareVia without the leading string: the list comes first, then two strings
		/// and the listener.
		/// </summary>
		[Register ("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler")]
		public virtual unsafe void Share (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, string p1, string p2, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p3)
		{
			if (id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == IntPtr.Zero)
				id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V");
			// The list is converted first, then the two strings. Each call therefore holds three
			// local references, and the finally block deletes all of them.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Caches the method ID for postToGooglePlusWithImage.
		/// </summary>
		static IntPtr id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Takes two strings and a completion listener and handles them exactly like
		/// TweetWithImage: two local references are made and two are deleted.
		/// </summary>
		[Register ("postToGooglePlusWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PostToGooglePlusWithImage (string p0, string p1, IRaveCompletionListener p2)
		{
			if (id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToGooglePlusWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the method ID for postToFacebookWithImage.
		/// </summary>
		static IntPtr id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Has the same two-string shape as PostToGooglePlusWithImage; only the Java method name
		/// and its cached ID differ.
		/// </summary>
		[Register ("postToFacebookWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PostToFacebookWithImage (string p0, string p1, IRaveCompletionListener p2)
		{
			if (id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToFacebookWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the method ID for postToFacebook.
		/// </summary>
		static IntPtr id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Takes one string and a completion listener, the same shape as Tweet.
		/// </summary>
		[Register ("postToFacebook", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PostToFacebook (string p0, IRaveCompletionListener p1)
		{
			if (id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToFacebook", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the only method here that gets a value back from Java. Its method ID lives in
		/// the field declared next to the Java-to-C# handler above.
		/// </summary>
		[Register ("getExternalIdForShareInstall", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExternalIdForShareInstall_Ljava_lang_String_Handler")]
		public virtual unsafe string GetExternalIdForShareInstall (string p0)
		{
			if (id_getExternalIdForShareInstall_Ljava_lang_String_ == IntPtr.Zero)
				id_getExternalIdForShareInstall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getExternalIdForShareInstall", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// CallObjectMethod returns a local reference to the Java result string.
				// TransferLocalRef lets GetString copy it into a .NET string and then release that
				// reference, so only the argument is left for the finally block. The finally block
				// runs after the return value has been computed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExternalIdForShareInstall_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Void counterpart of GetExternalIdForShareInstall, taking the same single string. Its
		/// method ID field is the one declared next to n_ClearExternalIdForShareInstall.
		/// </summary>
		[Register ("clearExternalIdForShareInstall", "(Ljava/lang/String;)V", "GetClearExternalIdForShareInstall_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearExternalIdForShareInstall (string p0)
		{
			if (id_clearExternalIdForShareInstall_Ljava_lang_String_ == IntPtr.Zero)
				id_clearExternalIdForShareInstall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearExternalIdForShareInstall", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Nothing comes back from Java, so the only local reference to release is the
				// argument's.
				JNIEnv.CallVoidMethod (Handle, id_clearExternalIdForShareInstall_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
