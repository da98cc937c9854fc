/*
 * Presents a Java object implementing lorvozaRaveAppDataKeyDelegate as a managed
 * ILorvozaRaveAppDataKeyDelegate, and carries calls the other way when Java invokes a managed
 * implementation. Each of the six callbacks has two paths. A managed method converts its arguments
 * to JNI values, looks up and caches the method ID on the object's runtime class, and calls it. A
 * static n_ method, reached through its cached Get...Handler delegate, turns JNI handles back into
 * strings, lists or exception wrappers and calls the managed implementation. The class reference
 * taken in the constructor serves every lookup and is released in Dispose.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// Registered under the Java interface name so the runtime can use this type to wrap Java
	/// objects of that interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/veltavo/lorvozaRaveAppDataKeyDelegate", DoNotGenerateAcw=true)]
	internal class ILorvozaRaveAppDataKeyDelegateInvoker : Java.Lang.Object, ILorvozaRaveAppDataKeyDelegate {

		/// <summary>
		/// Per-type cache of the interface's class and member lookups. java_class_ref comes from it
		/// and is used only for the instance check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dalrivel/belvadex/veltavo/lorvozaRaveAppDataKeyDelegate", typeof (ILorvozaRaveAppDataKeyDelegateInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class of the wrapped object captured in the constructor, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns a managed wrapper for the handle. The transfer value decides whether the
		/// caller's reference passes to it.
		/// </summary>
		public static ILorvozaRaveAppDataKeyDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILorvozaRaveAppDataKeyDelegate> (handle, transfer);
		}
			
		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs. A handle to an object that does not
			// implement the interface fails with InvalidCastException, and the message names both
			// types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.veltavo.lorvozaRaveAppDataKeyDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference from the constructor. Zeroing it makes a repeated
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILorvozaRaveAppDataKeyDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is held as a global reference because a local reference is only
			// valid within the current native frame, while class_ref is used on every later call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate once created, so the handler returns the same instance each time.
		/// </summary>
		static Delegate cb_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute for this method. The runtime asks it for the
		/// native callback when Java calls a managed implementation.
		/// </summary>
		static Delegate GetLorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_);
			return cb_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_LorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves every incoming reference owned by the Java caller. The two
			// strings are read into managed strings before the call.
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveAppDataKeyDidChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void LorvozaRaveAppDataKeyDidChange (string p0, string p1)
		{
			// Resolved on first call and cached per instance, since the ID is looked up on this
			// object's class_ref.
			if (id_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveAppDataKeyDidChange", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references that are freed right after the call. Without
			// that, repeated calls would keep adding entries to the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveAppDataKeyDidChange_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_ == null)
				cb_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_);
			return cb_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_;
		}

		static void n_LorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list arrives as an IList<string> built from the handle, without taking over
			// the caller's reference.
			System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveAppDataKeyDidReturnUnresolvedKeys (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_;
		public unsafe void LorvozaRaveAppDataKeyDidReturnUnresolvedKeys (global::System.Collections.Generic.IList<string> p0, string p1)
		{
			if (id_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveAppDataKeyDidReturnUnresolvedKeys", "(Ljava/util/List;Ljava/lang/String;)V");
			// The managed list is turned into a local java.util.List reference for the call. That
			// reference is released afterwards along with the string.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveAppDataKeyDidReturnUnresolvedKeys_Ljava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetLorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ == null)
				cb_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_);
			return cb_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
		}

		static void n_LorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java exception is wrapped as RaveException, and the caller keeps its reference.
			CO.Valmelia.Sdk.RaveException p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveFetchCurrentAppDataKeyDidFailWithError (p0);
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
		public unsafe void LorvozaRaveFetchCurrentAppDataKeyDidFailWithError (CO.Valmelia.Sdk.RaveException p0)
		{
			if (id_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveFetchCurrentAppDataKeyDidFailWithError", "(Lco/ravesocial/sdk/RaveException;)V");
			JValue* __args = stackalloc JValue [1];
			// RaveException is passed by its Throwable handle, and a null exception becomes a Java
			// null. No local reference is created, so there is nothing to free afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveFetchCurrentAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_, __args);
		}

		static Delegate cb_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_Handler ()
		{
			if (cb_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_ == null)
				cb_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_);
			return cb_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_;
		}

		static void n_LorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveFetchCurrentAppDataKeyDidSucceed (p0);
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_;
		public unsafe void LorvozaRaveFetchCurrentAppDataKeyDidSucceed (string p0)
		{
			if (id_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_ == IntPtr.Zero)
				id_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveFetchCurrentAppDataKeyDidSucceed", "(Ljava/lang/String;)V");
			// A single local string reference is made for the call and freed after it, as in the
			// two-string callback.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveFetchCurrentAppDataKeyDidSucceed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetLorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ == null)
				cb_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_);
			return cb_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
		}

		static void n_LorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.RaveException p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveSelectAppDataKeyDidFailWithError (p0);
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_;
		public unsafe void LorvozaRaveSelectAppDataKeyDidFailWithError (CO.Valmelia.Sdk.RaveException p0)
		{
			// Fetch and select failures are separate Java methods, each with its own cached method
			// ID.
			if (id_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSelectAppDataKeyDidFailWithError", "(Lco/ravesocial/sdk/RaveException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveSelectAppDataKeyDidFailWithError_Lco_ravesocial_sdk_RaveException_, __args);
		}

		static Delegate cb_lorvozaRaveSelectAppDataKeyDidSucceed;
#pragma warning disable 0169
		static Delegate GetLorvozaRaveSelectAppDataKeyDidSucceedHandler ()
		{
			if (cb_lorvozaRaveSelectAppDataKeyDidSucceed == null)
				cb_lorvozaRaveSelectAppDataKeyDidSucceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveSelectAppDataKeyDidSucceed);
			return cb_lorvozaRaveSelectAppDataKeyDidSucceed;
		}

		/// <summary>
		/// The select-success callback carries no arguments, so only the receiver is resolved
		/// before the managed call.
		/// </summary>
		static void n_LorvozaRaveSelectAppDataKeyDidSucceed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ILorvozaRaveAppDataKeyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LorvozaRaveSelectAppDataKeyDidSucceed ();
		}
#pragma warning restore 0169

		IntPtr id_lorvozaRaveSelectAppDataKeyDidSucceed;
		public void LorvozaRaveSelectAppDataKeyDidSucceed ()
		{
			if (id_lorvozaRaveSelectAppDataKeyDidSucceed == IntPtr.Zero)
				id_lorvozaRaveSelectAppDataKeyDidSucceed = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSelectAppDataKeyDidSucceed", "()V");
			// With no arguments, the call uses the CallVoidMethod overload that takes no argument
			// array.
			JNIEnv.CallVoidMethod  (Handle, id_lorvozaRaveSelectAppDataKeyDidSucceed);
		}

	}
}
