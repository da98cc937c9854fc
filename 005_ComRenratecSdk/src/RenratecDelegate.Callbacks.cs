using System;
using Android.Runtime;

namespace Com.Renratec.Sdk
{
	// The callbacks that the n_* handlers in RenratecDelegate.cs forward to: each calls the Java
	// RenratecDelegate's own method, as DidInitialize does.
	public abstract partial class RenratecDelegate {
		/// <summary>
		/// Cached jmethodID for didCacheInPlay(String), which stays zero until the first call.
		/// </summary>
		static IntPtr id_didCacheInPlay_Ljava_lang_String_;
		[Register ("didCacheInPlay", "(Ljava/lang/String;)V", "GetDidCacheInPlay_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheInPlay (string p0)
		{
			// Resolved against class_ref, the RenratecDelegate Java class, so the id stays valid
			// on subclass instances as well.
			if (id_didCacheInPlay_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheInPlay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInPlay", "(Ljava/lang/String;)V");
			// Makes a Java String local reference from p0. It has to be freed, because local
			// references pile up in the current native frame until that frame returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Example: when the runtime type is a managed subclass whose override of
				// DidCacheInPlay calls base, GetType() differs from ThresholdType. The Java method
				// is then invoked non-virtually on ThresholdClass, because a virtual call would
				// reach the subclass's Java peer and come straight back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCacheInPlay_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInPlay", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Runs whether or not the Java call throws, so the string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didCacheInterstitial(String), filled the same way as the one above.
		/// </summary>
		static IntPtr id_didCacheInterstitial_Ljava_lang_String_;
		[Register ("didCacheInterstitial", "(Ljava/lang/String;)V", "GetDidCacheInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheInterstitial (string p0)
		{
			// The field is written without locking. Two threads racing here would both obtain and
			// store the same id for the same method, which does no harm.
			if (id_didCacheInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The non-virtual branch looks up its method id on ThresholdClass on every call
				// instead of using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCacheInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheInterstitial", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didCacheMoreApps(String).
		/// </summary>
		static IntPtr id_didCacheMoreApps_Ljava_lang_String_;
		[Register ("didCacheMoreApps", "(Ljava/lang/String;)V", "GetDidCacheMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheMoreApps (string p0)
		{
			if (id_didCacheMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheMoreApps", "(Ljava/lang/String;)V");
			// The handle is created before try, so the finally never deletes a reference that was
			// not made; if NewString itself throws, nothing needs releasing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCacheMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheMoreApps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releases the String made above after either call branch returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_didCacheRewardedVideo_Ljava_lang_String_;
		/// <summary>
		/// The third Register argument names the handler getter that connects a Java call of
		/// didCacheRewardedVideo to a managed override.
		/// </summary>
		[Register ("didCacheRewardedVideo", "(Ljava/lang/String;)V", "GetDidCacheRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCacheRewardedVideo (string p0)
		{
			if (id_didCacheRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didCacheRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCacheRewardedVideo", "(Ljava/lang/String;)V");
			// p0 is the only argument and the only JNI reference this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A plain wrapper takes the virtual path; a managed subclass takes the non-virtual
				// one, as explained for DidCacheInPlay.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCacheRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCacheRewardedVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didClickInterstitial(String).
		/// </summary>
		static IntPtr id_didClickInterstitial_Ljava_lang_String_;
		[Register ("didClickInterstitial", "(Ljava/lang/String;)V", "GetDidClickInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickInterstitial (string p0)
		{
			if (id_didClickInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickInterstitial", "(Ljava/lang/String;)V");
			// Converted as in the cache callbacks; the resulting local reference is owned by this
			// call alone.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Whichever branch runs, the same native_p0 handle is passed, so there is exactly
				// one reference to delete.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didClickInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickInterstitial", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didClickMoreApps(String).
		/// </summary>
		static IntPtr id_didClickMoreApps_Ljava_lang_String_;
		[Register ("didClickMoreApps", "(Ljava/lang/String;)V", "GetDidClickMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickMoreApps (string p0)
		{
			// First call pays the GetMethodID cost; afterwards only the zero test runs.
			if (id_didClickMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didClickMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickMoreApps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Freed here and not after the if, so an exception from Java still releases it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didClickRewardedVideo(String).
		/// </summary>
		static IntPtr id_didClickRewardedVideo_Ljava_lang_String_;
		[Register ("didClickRewardedVideo", "(Ljava/lang/String;)V", "GetDidClickRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidClickRewardedVideo (string p0)
		{
			if (id_didClickRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didClickRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didClickRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The subclass check runs on every call, not once, because the same method serves
				// wrappers of different runtime types.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didClickRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didClickRewardedVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didCloseInterstitial(String).
		/// </summary>
		static IntPtr id_didCloseInterstitial_Ljava_lang_String_;
		[Register ("didCloseInterstitial", "(Ljava/lang/String;)V", "GetDidCloseInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseInterstitial (string p0)
		{
			if (id_didCloseInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseInterstitial", "(Ljava/lang/String;)V");
			// A new local reference is made per call; nothing is reused between calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual for a plain wrapper, non-virtual on ThresholdClass for a managed
				// subclass, to avoid the loop back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCloseInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseInterstitial", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didCloseMoreApps(String).
		/// </summary>
		static IntPtr id_didCloseMoreApps_Ljava_lang_String_;
		[Register ("didCloseMoreApps", "(Ljava/lang/String;)V", "GetDidCloseMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseMoreApps (string p0)
		{
			if (id_didCloseMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCloseMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseMoreApps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Deleting the reference right away keeps repeated callbacks from one native frame
				// from exhausting the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didCloseRewardedVideo(String).
		/// </summary>
		static IntPtr id_didCloseRewardedVideo_Ljava_lang_String_;
		[Register ("didCloseRewardedVideo", "(Ljava/lang/String;)V", "GetDidCloseRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidCloseRewardedVideo (string p0)
		{
			if (id_didCloseRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didCloseRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didCloseRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same dispatch rule as the other callbacks; only the Java method name and id
				// differ.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCloseRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCloseRewardedVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_didCompleteRewardedVideo_Ljava_lang_String_I;
		[Register ("didCompleteRewardedVideo", "(Ljava/lang/String;I)V", "GetDidCompleteRewardedVideo_Ljava_lang_String_IHandler")]
		public virtual unsafe void DidCompleteRewardedVideo (string p0, int p1)
		{
			if (id_didCompleteRewardedVideo_Ljava_lang_String_I == IntPtr.Zero)
				id_didCompleteRewardedVideo_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V");
			// Example: a call with ("x", 10) sends a new Java String for "x" and 10 as a plain
			// int. Only the String's reference is deleted afterwards, because p1 goes into its
			// JValue by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both branches pass the arguments in the same order, String first and int second,
				// to match the signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didCompleteRewardedVideo_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didCompleteRewardedVideo", "(Ljava/lang/String;I)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDismissInterstitial(String).
		/// </summary>
		static IntPtr id_didDismissInterstitial_Ljava_lang_String_;
		[Register ("didDismissInterstitial", "(Ljava/lang/String;)V", "GetDidDismissInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissInterstitial (string p0)
		{
			if (id_didDismissInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissInterstitial", "(Ljava/lang/String;)V");
			// The local reference lives only for this call and is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDismissInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissInterstitial", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDismissMoreApps(String).
		/// </summary>
		static IntPtr id_didDismissMoreApps_Ljava_lang_String_;
		[Register ("didDismissMoreApps", "(Ljava/lang/String;)V", "GetDidDismissMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissMoreApps (string p0)
		{
			if (id_didDismissMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The non-virtual branch resolves the id on ThresholdClass, not class_ref, and
				// does not store it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDismissMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissMoreApps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDismissRewardedVideo(String).
		/// </summary>
		static IntPtr id_didDismissRewardedVideo_Ljava_lang_String_;
		[Register ("didDismissRewardedVideo", "(Ljava/lang/String;)V", "GetDidDismissRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDismissRewardedVideo (string p0)
		{
			if (id_didDismissRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didDismissRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDismissRewardedVideo", "(Ljava/lang/String;)V");
			// Converted once, then shared by whichever branch runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDismissRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDismissRewardedVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDisplayInterstitial(String).
		/// </summary>
		static IntPtr id_didDisplayInterstitial_Ljava_lang_String_;
		[Register ("didDisplayInterstitial", "(Ljava/lang/String;)V", "GetDidDisplayInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayInterstitial (string p0)
		{
			if (id_didDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A plain wrapper dispatches virtually, so a Java override of
				// didDisplayInterstitial is reached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDisplayInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayInterstitial", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDisplayMoreApps(String).
		/// </summary>
		static IntPtr id_didDisplayMoreApps_Ljava_lang_String_;
		[Register ("didDisplayMoreApps", "(Ljava/lang/String;)V", "GetDidDisplayMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayMoreApps (string p0)
		{
			if (id_didDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDisplayMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayMoreApps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Runs after either branch, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didDisplayRewardedVideo(String).
		/// </summary>
		static IntPtr id_didDisplayRewardedVideo_Ljava_lang_String_;
		[Register ("didDisplayRewardedVideo", "(Ljava/lang/String;)V", "GetDidDisplayRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDisplayRewardedVideo (string p0)
		{
			if (id_didDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_didDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDisplayRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same threshold check as above; a managed subclass gets the Java base body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDisplayRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDisplayRewardedVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id for the (String, CBImpressionError) overload; the $ in the signature marks
		/// CBImpressionError as a nested class of CBError.
		/// </summary>
		static IntPtr id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		[Register ("didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadInPlay (string p0, global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			// Only p0 is converted. p1 is already a Java object, so JValue(p1) passes its existing
			// handle and nothing is made or deleted for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadInPlay_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInPlay", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didFailToLoadInterstitial, which takes the same argument pair as
		/// DidFailToLoadInPlay.
		/// </summary>
		static IntPtr id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		[Register ("didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadInterstitial (string p0, global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both arguments go in the same order in either branch: string handle first, error
				// object second.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadInterstitial_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadInterstitial", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didFailToLoadMoreApps with its impression-error argument.
		/// </summary>
		static IntPtr id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		[Register ("didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadMoreApps (string p0, global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadMoreApps_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadMoreApps", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				// Frees only the string; the error object's reference belongs to its own wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for didFailToLoadRewardedVideo with its impression-error argument.
		/// </summary>
		static IntPtr id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_;
		[Register ("didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V", "GetDidFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_Handler")]
		public virtual unsafe void DidFailToLoadRewardedVideo (string p0, global::Com.Renratec.Sdk.Model.CBError.CBImpressionError p1)
		{
			if (id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ == IntPtr.Zero)
				id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_ = JNIEnv.GetMethodID (class_ref, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Dispatch is chosen exactly as in the other callbacks.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailToLoadRewardedVideo_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBImpressionError_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToLoadRewardedVideo", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBImpressionError;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Unlike the load failures, this one carries a CBClickError as its second argument.
		/// </summary>
		static IntPtr id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_;
		[Register ("didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V", "GetDidFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_Handler")]
		public virtual unsafe void DidFailToRecordClick (string p0, global::Com.Renratec.Sdk.Model.CBError.CBClickError p1)
		{
			if (id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ == IntPtr.Zero)
				id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_ = JNIEnv.GetMethodID (class_ref, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V");
			// p0 becomes a local reference; p1 is passed by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didFailToRecordClick_Ljava_lang_String_Lcom_renratec_sdk_Model_CBError_CBClickError_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailToRecordClick", "(Ljava/lang/String;Lcom/renratec/sdk/Model/CBError$CBClickError;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The only callback here whose argument is not a string: an Android Activity.
		/// </summary>
		static IntPtr id_didPauseClickForConfirmation_Landroid_app_Activity_;
		[Register ("didPauseClickForConfirmation", "(Landroid/app/Activity;)V", "GetDidPauseClickForConfirmation_Landroid_app_Activity_Handler")]
		public virtual unsafe void DidPauseClickForConfirmation (global::Android.App.Activity p0)
		{
			if (id_didPauseClickForConfirmation_Landroid_app_Activity_ == IntPtr.Zero)
				id_didPauseClickForConfirmation_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "didPauseClickForConfirmation", "(Landroid/app/Activity;)V");
			// No string argument is converted, so nothing is allocated here and the finally has
			// nothing to release; the Activity goes to Java by its handle.
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didPauseClickForConfirmation_Landroid_app_Activity_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didPauseClickForConfirmation", "(Landroid/app/Activity;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// The Z at the end of the signature is a Java boolean return, which CallBooleanMethod
		/// yields as a C# bool.
		/// </summary>
		static IntPtr id_shouldDisplayInterstitial_Ljava_lang_String_;
		[Register ("shouldDisplayInterstitial", "(Ljava/lang/String;)Z", "GetShouldDisplayInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayInterstitial (string p0)
		{
			if (id_shouldDisplayInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The value is returned from inside try, and finally still deletes the string
				// reference before the caller receives it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayInterstitial", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for shouldDisplayMoreApps(String), which returns a boolean.
		/// </summary>
		static IntPtr id_shouldDisplayMoreApps_Ljava_lang_String_;
		[Register ("shouldDisplayMoreApps", "(Ljava/lang/String;)Z", "GetShouldDisplayMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayMoreApps (string p0)
		{
			if (id_shouldDisplayMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Whatever Java answers is returned as is; this method adds no default of its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayMoreApps", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for shouldDisplayRewardedVideo(String).
		/// </summary>
		static IntPtr id_shouldDisplayRewardedVideo_Ljava_lang_String_;
		[Register ("shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z", "GetShouldDisplayRewardedVideo_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldDisplayRewardedVideo (string p0)
		{
			if (id_shouldDisplayRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldDisplayRewardedVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldDisplayRewardedVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDisplayRewardedVideo", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				// Released after the boolean has been read, so the return value is unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for shouldRequestInterstitial(String).
		/// </summary>
		static IntPtr id_shouldRequestInterstitial_Ljava_lang_String_;
		[Register ("shouldRequestInterstitial", "(Ljava/lang/String;)Z", "GetShouldRequestInterstitial_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldRequestInterstitial (string p0)
		{
			if (id_shouldRequestInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldRequestInterstitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestInterstitial", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A managed subclass gets the Java base answer here, not a recursive call into its
				// own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldRequestInterstitial_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestInterstitial", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for shouldRequestMoreApps(String).
		/// </summary>
		static IntPtr id_shouldRequestMoreApps_Ljava_lang_String_;
		[Register ("shouldRequestMoreApps", "(Ljava/lang/String;)Z", "GetShouldRequestMoreApps_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldRequestMoreApps (string p0)
		{
			if (id_shouldRequestMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldRequestMoreApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldRequestMoreApps", "(Ljava/lang/String;)Z");
			// One local reference per call, freed below even when the return path is taken.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldRequestMoreApps_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldRequestMoreApps", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Id slot for willDisplayVideo(String), the last callback, which follows the same
		/// sequence.
		/// </summary>
		static IntPtr id_willDisplayVideo_Ljava_lang_String_;
		[Register ("willDisplayVideo", "(Ljava/lang/String;)V", "GetWillDisplayVideo_Ljava_lang_String_Handler")]
		public virtual unsafe void WillDisplayVideo (string p0)
		{
			if (id_willDisplayVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_willDisplayVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "willDisplayVideo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual for a plain wrapper, non-virtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_willDisplayVideo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willDisplayVideo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releases the String after the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
