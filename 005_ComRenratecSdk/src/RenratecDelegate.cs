/*
 * Binds an abstract Java callback class to managed code so C# subclasses can receive notifications
 * named for caching, displaying, clicking, closing, dismissing and failing to load interstitial,
 * rewarded-video, in-play and more-apps items. Calls flow in two directions. Java enters through
 * the static n_ methods, each of which finds the managed peer of the Java receiver, converts JNI
 * handles to managed strings or objects, and calls the matching virtual member. Managed calls to
 * DidInitialize or DidPauseClickForConfirmation go the other way through JNIEnv. Shared static
 * state is a cached class reference, cached method IDs and one lazily built delegate per callback,
 * and the constructor must create the Java peer before any outbound call uses Handle.
 */
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk
{
    [global::Android.Runtime.Register("com/renratec/sdk/RenratecDelegate", DoNotGenerateAcw=true)]
    public abstract partial class RenratecDelegate : global::Java.Lang.Object {
    /// <summary>
    /// Names the Java class whose own implementation is the dispatch cutoff: when a managed
    /// subclass calls a base member, the call goes non-virtually to this class instead of looping
    /// back into the managed override.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get {
            return class_ref;
        }
    }


    /// <summary>
    /// Paired with ThresholdClass; the outbound methods compare GetType() against this value and
    /// use virtual dispatch only when the instance is exactly this type.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get {
            return typeof (RenratecDelegate);
        }
    }

		/// <summary>
		/// Cache slot for the class reference. It is zero until class_ref is first read; FindClass
		/// fills it through the ref argument, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this type goes through this property, so the class is resolved once
		/// and shared by all instances. That covers the constructor ID, the method IDs and the
		/// non-virtual calls through ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/RenratecDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; transfer tells the
		/// base whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RenratecDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up lazily in the
		/// constructor's exact-type branch and kept for every later instance.
		/// </summary>
		static IntPtr id_ctor;
    		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/constructor[@name='RenratecDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenratecDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java peer already exists, as when the Java side
			// constructed the object and the runtime attached this managed instance to it;
			// returning avoids creating a second Java object for one managed object.
			if (Handle != IntPtr.Zero)
				return;


			try {
				// A managed subclass has its own Java type, so the peer is created from GetType()
				// with the "()V" signature. Building it from class_ref instead would give a Java
				// object that routes none of the subclass's overrides.
				if (GetType () != typeof (RenratecDelegate)) {
					// TransferLocalRef lets SetHandle take over the local reference that
					// StartCreateInstance returns, so the wrapper, not this frame, becomes
					// responsible for it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Construction is split in two: allocation first sets Handle, then the Java
					// constructor runs. Any callback that the constructor triggers can therefore
					// already find this managed peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached only when the runtime type is exactly this class; the constructor ID is
				// fetched on the first such construction and reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step sequence as the subclass branch, but it uses the cached class and
				// constructor ID instead of a type and signature string.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped delegate for the didCacheInPlay callback so the wrapper is built once;
		/// it stays null until its getter first runs.
		/// </summary>
		static Delegate cb_didCacheInPlay_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the entry point lazily: JNINativeWrapper.CreateDelegate wraps
		/// n_DidCacheInPlay_Ljava_lang_String_ so that managed exceptions raised inside pass
		/// through the runtime's handling instead of unwinding straight into JNI.
		/// </summary>
		static Delegate GetDidCacheInPlay_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheInPlay_Ljava_lang_String_ == null)
				cb_didCacheInPlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInPlay_Ljava_lang_String_);
			return cb_didCacheInPlay_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for the Java callback. jnienv and native__this identify the environment and
		/// the receiver, and native_p0 is a JNI string handle; DoNotTransfer is used because these
		/// references belong to the Java caller's frame.
		/// </summary>
		static void n_DidCacheInPlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// GetObject maps the Java receiver back to its managed peer, which is the subclass
			// instance whose override runs next.
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before the call, so the override
			// never handles the raw JNI handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheInPlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as the other cb_ fields, here for didCacheInterstitial; the delegate
		/// signature is environment, receiver and one string handle.
		/// </summary>
		static Delegate cb_didCacheInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to Action&lt;IntPtr, IntPtr, IntPtr&gt; fixes the delegate shape; it has to
		/// match the parameter list of the n_ method it wraps.
		/// </summary>
		static Delegate GetDidCacheInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheInterstitial_Ljava_lang_String_ == null)
				cb_didCacheInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheInterstitial_Ljava_lang_String_);
			return cb_didCacheInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the receiver and the string argument, then forwards to DidCacheInterstitial;
		/// nothing is returned to Java.
		/// </summary>
		static void n_DidCacheInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheInterstitial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didCacheMoreApps, filled by the getter below on its first request.
		/// </summary>
		static Delegate cb_didCacheMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCacheMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheMoreApps_Ljava_lang_String_ == null)
				cb_didCacheMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheMoreApps_Ljava_lang_String_);
			return cb_didCacheMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// For example, when Java calls didCacheMoreApps on an object created from a C# subclass,
		/// native__this resolves to that subclass instance and its DidCacheMoreApps override
		/// receives the converted string.
		/// </summary>
		static void n_DidCacheMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheMoreApps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didCacheRewardedVideo; same one-string shape as the other cache
		/// callbacks.
		/// </summary>
		static Delegate cb_didCacheRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCacheRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didCacheRewardedVideo_Ljava_lang_String_ == null)
				cb_didCacheRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCacheRewardedVideo_Ljava_lang_String_);
			return cb_didCacheRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the peer, copies the string and hands it to DidCacheRewardedVideo.
		/// </summary>
		static void n_DidCacheRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheRewardedVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Click callbacks share the one-string shape, so this cache uses the same
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; delegate type.
		/// </summary>
		static Delegate cb_didClickInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didClickInterstitial_Ljava_lang_String_ == null)
				cb_didClickInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickInterstitial_Ljava_lang_String_);
			return cb_didClickInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a didClickInterstitial notification to DidClickInterstitial after converting
		/// the receiver and the string.
		/// </summary>
		static void n_DidClickInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickInterstitial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didClickMoreApps.
		/// </summary>
		static Delegate cb_didClickMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didClickMoreApps_Ljava_lang_String_ == null)
				cb_didClickMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickMoreApps_Ljava_lang_String_);
			return cb_didClickMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Same receiver-then-string conversion, ending in DidClickMoreApps.
		/// </summary>
		static void n_DidClickMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickMoreApps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didClickRewardedVideo.
		/// </summary>
		static Delegate cb_didClickRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidClickRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didClickRewardedVideo_Ljava_lang_String_ == null)
				cb_didClickRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidClickRewardedVideo_Ljava_lang_String_);
			return cb_didClickRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidClickRewardedVideo with the converted string.
		/// </summary>
		static void n_DidClickRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidClickRewardedVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didCloseInterstitial. The close, dismiss and display groups below
		/// each repeat the pattern for the interstitial, more-apps and rewarded-video variants.
		/// </summary>
		static Delegate cb_didCloseInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCloseInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseInterstitial_Ljava_lang_String_ == null)
				cb_didCloseInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseInterstitial_Ljava_lang_String_);
			return cb_didCloseInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Receiver lookup and string copy, then DidCloseInterstitial.
		/// </summary>
		static void n_DidCloseInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseInterstitial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didCloseMoreApps.
		/// </summary>
		static Delegate cb_didCloseMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCloseMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseMoreApps_Ljava_lang_String_ == null)
				cb_didCloseMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseMoreApps_Ljava_lang_String_);
			return cb_didCloseMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidCloseMoreApps.
		/// </summary>
		static void n_DidCloseMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseMoreApps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didCloseRewardedVideo.
		/// </summary>
		static Delegate cb_didCloseRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidCloseRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didCloseRewardedVideo_Ljava_lang_String_ == null)
				cb_didCloseRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidCloseRewardedVideo_Ljava_lang_String_);
			return cb_didCloseRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidCloseRewardedVideo.
		/// </summary>
		static void n_DidCloseRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCloseRewardedVideo (p0);
		}
#pragma warning restore 0169

		static Delegate cb_didCompleteRewardedVideo_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler ()
		{
			if (cb_didCompleteRewardedVideo_Ljava_lang_String_I == null)
				cb_didCompleteRewardedVideo_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_DidCompleteRewardedVideo_Ljava_lang_String_I);
			return cb_didCompleteRewardedVideo_Ljava_lang_String_I;
		}

		/// <summary>
		/// p1 arrives as a Java int and is passed straight through. Java int and C# int are both
		/// 32-bit signed, so only the string needs translating.
		/// </summary>
		static void n_DidCompleteRewardedVideo_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidCompleteRewardedVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDismissInterstitial.
		/// </summary>
		static Delegate cb_didDismissInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDismissInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissInterstitial_Ljava_lang_String_ == null)
				cb_didDismissInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissInterstitial_Ljava_lang_String_);
			return cb_didDismissInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDismissInterstitial after the usual conversions.
		/// </summary>
		static void n_DidDismissInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissInterstitial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDismissMoreApps.
		/// </summary>
		static Delegate cb_didDismissMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDismissMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissMoreApps_Ljava_lang_String_ == null)
				cb_didDismissMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissMoreApps_Ljava_lang_String_);
			return cb_didDismissMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDismissMoreApps.
		/// </summary>
		static void n_DidDismissMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissMoreApps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDismissRewardedVideo.
		/// </summary>
		static Delegate cb_didDismissRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDismissRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didDismissRewardedVideo_Ljava_lang_String_ == null)
				cb_didDismissRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDismissRewardedVideo_Ljava_lang_String_);
			return cb_didDismissRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDismissRewardedVideo.
		/// </summary>
		static void n_DidDismissRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDismissRewardedVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDisplayInterstitial.
		/// </summary>
		static Delegate cb_didDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayInterstitial_Ljava_lang_String_ == null)
				cb_didDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayInterstitial_Ljava_lang_String_);
			return cb_didDisplayInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDisplayInterstitial.
		/// </summary>
		static void n_DidDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDisplayInterstitial (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDisplayMoreApps.
		/// </summary>
		static Delegate cb_didDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayMoreApps_Ljava_lang_String_ == null)
				cb_didDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayMoreApps_Ljava_lang_String_);
			return cb_didDisplayMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDisplayMoreApps.
		/// </summary>
		static void n_DidDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDisplayMoreApps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didDisplayRewardedVideo.
		/// </summary>
		static Delegate cb_didDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDisplayRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_didDisplayRewardedVideo_Ljava_lang_String_ == null)
				cb_didDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDisplayRewardedVideo_Ljava_lang_String_);
			return cb_didDisplayRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to DidDisplayRewardedVideo.
		/// </summary>
		static void n_DidDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDisplayRewardedVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Load-failure callbacks carry two object handles, so their delegates take four IntPtr
		/// parameters: environment, receiver, the string and the error object.
		/// </summary>
		static Delegate cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		/// <summary>
		/// Converts two arguments instead of one; the string comes first, then the error object, in
		/// the same order as the Java parameters.
		/// </summary>
		static void n_DidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error handle is wrapped as CBError.CBImpressionError through GetObject, which
			// reuses an existing managed peer for that Java object when there is one; ownership
			// again stays with the caller.
			global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadInPlay (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didFailToLoadInterstitial, with the same four-handle shape.
		/// </summary>
		static Delegate cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		/// <summary>
		/// Converts the string and the impression error, then calls DidFailToLoadInterstitial.
		/// </summary>
		static void n_DidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadInterstitial (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didFailToLoadMoreApps.
		/// </summary>
		static Delegate cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		/// <summary>
		/// Same two-argument conversion, ending in DidFailToLoadMoreApps.
		/// </summary>
		static void n_DidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadMoreApps (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for didFailToLoadRewardedVideo.
		/// </summary>
		static Delegate cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
#pragma warning disable 0169
		static Delegate GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler ()
		{
			if (cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == null)
				cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_);
			return cb_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		}

		/// <summary>
		/// Same two-argument conversion, ending in DidFailToLoadRewardedVideo.
		/// </summary>
		static void n_DidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBImpressionError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToLoadRewardedVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Click failures carry a CBError.CBClickError rather than the impression error type used
		/// by the load-failure callbacks, so this is a separate delegate.
		/// </summary>
		static Delegate cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
#pragma warning disable 0169
		static Delegate GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler ()
		{
			if (cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == null)
				cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_);
			return cb_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
		}

		static void n_DidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the click error handle as CBError.CBClickError before forwarding it with the
			// string.
			global::Com.Renratec.Sdk.Model.CBError.CBClickError p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Model.CBError.CBClickError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToRecordClick (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the no-argument didInitialize callback; its type has only the
		/// environment and receiver slots.
		/// </summary>
		static Delegate cb_didInitialize;
#pragma warning disable 0169
		/// <summary>
		/// This getter's name is the third argument of the Register attribute on DidInitialize,
		/// which is how the runtime finds the native callback for a subclass that overrides that
		/// method.
		/// </summary>
		static Delegate GetDidInitializeHandler ()
		{
			if (cb_didInitialize == null)
				cb_didInitialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidInitialize);
			return cb_didInitialize;
		}

		/// <summary>
		/// There are no arguments to convert, so this only resolves the managed peer and forwards
		/// the call.
		/// </summary>
		static void n_DidInitialize (IntPtr jnienv, IntPtr native__this)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidInitialize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java's didInitialize, used by the outbound call; it stays zero until
		/// DidInitialize first runs.
		/// </summary>
		static IntPtr id_didInitialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didInitialize' and count(parameter)=0]"
		[Register ("didInitialize", "()V", "GetDidInitializeHandler")]
		public virtual unsafe void DidInitialize ()
		{
			// Managed-to-Java direction: this calls the Java implementation of didInitialize,
			// resolving the method ID lazily against class_ref.
			if (id_didInitialize == IntPtr.Zero)
				id_didInitialize = JNIEnv.GetMethodID (class_ref, "didInitialize", "()V");
			try {

				// When the instance is exactly this type, the call dispatches virtually in Java.
				// Otherwise it is a managed subclass, typically arriving via base.DidInitialize();
				// the non-virtual call on ThresholdClass then runs the Java base method, where a
				// virtual call would re-enter the managed override and recurse. That branch looks
				// up the method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didInitialize);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didInitialize", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument form of didPauseClickForConfirmation.
		/// </summary>
		static Delegate cb_didPauseClickForConfirmation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DidPauseClickForConfirmation(), so the runtime uses
		/// it when a subclass overrides that overload.
		/// </summary>
		static Delegate GetDidPauseClickForConfirmationHandler ()
		{
			if (cb_didPauseClickForConfirmation == null)
				cb_didPauseClickForConfirmation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidPauseClickForConfirmation);
			return cb_didPauseClickForConfirmation;
		}

		/// <summary>
		/// Resolves the peer and calls the no-argument DidPauseClickForConfirmation.
		/// </summary>
		static void n_DidPauseClickForConfirmation (IntPtr jnienv, IntPtr native__this)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidPauseClickForConfirmation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the outbound no-argument didPauseClickForConfirmation call, filled on
		/// first use.
		/// </summary>
		static IntPtr id_didPauseClickForConfirmation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']/method[@name='didPauseClickForConfirmation' and count(parameter)=0]"
		[Register ("didPauseClickForConfirmation", "()V", "GetDidPauseClickForConfirmationHandler")]
		public virtual unsafe void DidPauseClickForConfirmation ()
		{
			// Mirrors DidInitialize: lazy ID lookup, then a choice between virtual and non-virtual
			// dispatch.
			if (id_didPauseClickForConfirmation == IntPtr.Zero)
				id_didPauseClickForConfirmation = JNIEnv.GetMethodID (class_ref, "didPauseClickForConfirmation", "()V");
			try {

				// The same ThresholdType check as in DidInitialize stops a base call from a
				// managed override from recursing back into that override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didPauseClickForConfirmation);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didPauseClickForConfirmation", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The Activity overload of didPauseClickForConfirmation has a different JNI signature, so
		/// it needs its own delegate cache rather than sharing the no-argument one.
		/// </summary>
		static Delegate cb_didPauseClickForConfirmation_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetDidPauseClickForConfirmation_Landroid_app_Activity_Handler ()
		{
			if (cb_didPauseClickForConfirmation_Landroid_app_Activity_ == null)
				cb_didPauseClickForConfirmation_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidPauseClickForConfirmation_Landroid_app_Activity_);
			return cb_didPauseClickForConfirmation_Landroid_app_Activity_;
		}

		/// <summary>
		/// The single argument is an object handle rather than a string, so it goes through
		/// GetObject instead of JNIEnv.GetString.
		/// </summary>
		static void n_DidPauseClickForConfirmation_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as Android.App.Activity, reusing any managed peer that already
			// exists for that Java activity.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidPauseClickForConfirmation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Query callbacks return a value, so their delegates are Func&lt;..., bool&gt; rather than
		/// Action, and the bool becomes the Java method's return value.
		/// </summary>
		static Delegate cb_shouldDisplayInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_shouldDisplayInterstitial_Ljava_lang_String_ == null)
				cb_shouldDisplayInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayInterstitial_Ljava_lang_String_);
			return cb_shouldDisplayInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Answers Java's shouldDisplayInterstitial for the given string by asking the managed
		/// override.
		/// </summary>
		static bool n_ShouldDisplayInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the override returns goes back unchanged.
			bool __ret = __this.ShouldDisplayInterstitial (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for shouldDisplayMoreApps, again Func-based because a bool is returned.
		/// </summary>
		static Delegate cb_shouldDisplayMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_shouldDisplayMoreApps_Ljava_lang_String_ == null)
				cb_shouldDisplayMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayMoreApps_Ljava_lang_String_);
			return cb_shouldDisplayMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// The result of ShouldDisplayMoreApps is returned to Java as the callback's answer.
		/// </summary>
		static bool n_ShouldDisplayMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldDisplayMoreApps (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for shouldDisplayRewardedVideo.
		/// </summary>
		static Delegate cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler ()
		{
			if (cb_shouldDisplayRewardedVideo_Ljava_lang_String_ == null)
				cb_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayRewardedVideo_Ljava_lang_String_);
			return cb_shouldDisplayRewardedVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the result of ShouldDisplayRewardedVideo to Java.
		/// </summary>
		static bool n_ShouldDisplayRewardedVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldDisplayRewardedVideo (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for shouldRequestInterstitial; the request queries share the
		/// bool-returning shape of the display queries.
		/// </summary>
		static Delegate cb_shouldRequestInterstitial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldRequestInterstitial_Ljava_lang_String_Handler ()
		{
			if (cb_shouldRequestInterstitial_Ljava_lang_String_ == null)
				cb_shouldRequestInterstitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestInterstitial_Ljava_lang_String_);
			return cb_shouldRequestInterstitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the result of ShouldRequestInterstitial to Java.
		/// </summary>
		static bool n_ShouldRequestInterstitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldRequestInterstitial (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for shouldRequestMoreApps.
		/// </summary>
		static Delegate cb_shouldRequestMoreApps_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldRequestMoreApps_Ljava_lang_String_Handler ()
		{
			if (cb_shouldRequestMoreApps_Ljava_lang_String_ == null)
				cb_shouldRequestMoreApps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRequestMoreApps_Ljava_lang_String_);
			return cb_shouldRequestMoreApps_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the result of ShouldRequestMoreApps to Java.
		/// </summary>
		static bool n_ShouldRequestMoreApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldRequestMoreApps (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for willDisplayVideo, a one-string callback that returns nothing.
		/// </summary>
		static Delegate cb_willDisplayVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWillDisplayVideo_Ljava_lang_String_Handler ()
		{
			if (cb_willDisplayVideo_Ljava_lang_String_ == null)
				cb_willDisplayVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WillDisplayVideo_Ljava_lang_String_);
			return cb_willDisplayVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the peer, copies the string and forwards it to WillDisplayVideo.
		/// </summary>
		static void n_WillDisplayVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenratecDelegate __this = global::Java.Lang.Object.GetObject<RenratecDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WillDisplayVideo (p0);
		}
#pragma warning restore 0169

	}
}
