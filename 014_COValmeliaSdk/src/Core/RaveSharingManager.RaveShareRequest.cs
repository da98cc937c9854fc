/*
 * Wraps the Java class co.valmelia.sdk.core.RaveSharingManager$RaveShareRequest, which holds a
 * plugin key name and two string lists, request IDs and user IDs. The public constructor builds a
 * new Java instance from managed values, while the protected one wraps an existing handle. Each
 * property reads or writes the Java object through JNI, using method IDs cached in static fields
 * on first use. When the object is a managed subclass, calls go non-virtually to the Java
 * implementation. The static n_ methods carry Java calls back into the managed properties, and
 * each Get...Handler caches the delegate for one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveSharingManager.RaveShareRequest']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveSharingManager$RaveShareRequest", DoNotGenerateAcw=true)]
	public class RaveSharingManagerRaveShareRequest : Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass on the first use of class_ref and reused after that, so the class
		/// lookup happens once for all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveSharingManager$RaveShareRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementations are called when this object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSharingManagerRaveShareRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected RaveSharingManagerRaveShareRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so the constructor ID is looked up once and shared by every instance.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveSharingManager.RaveShareRequest']/constructor[@name='RaveSharingManager.RaveShareRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe RaveSharingManagerRaveShareRequest (string p0, global::System.Collections.Generic.IList<string> p1, global::System.Collections.Generic.IList<string> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments become local Java references before the call; the finally block
			// deletes them whether or not construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass, the instance is created by signature from the subclass's
				// own type rather than from class_ref.
				if (GetType () != typeof (RaveSharingManagerRaveShareRequest)) {
					// SetHandle sits between the start and finish steps, so the wrapper already
					// owns the new object's handle when the Java constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V", __args);
					return;
				}

				// Only the exact type reaches this point; it uses the cached constructor ID on
				// class_ref.
				if (id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_getPluginKeyName;
#pragma warning disable 0169
		static Delegate GetGetPluginKeyNameHandler ()
		{
			// Created once on the first request; the getter's Register attribute below names this
			// handler.
			if (cb_getPluginKeyName == null)
				cb_getPluginKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginKeyName);
			return cb_getPluginKeyName;
		}

		static IntPtr n_GetPluginKeyName (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps Java's this without taking ownership; the managed PluginKeyName, possibly a
			// subclass override, supplies the value that is returned as a new Java string.
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PluginKeyName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that lets Java's setPluginKeyName reach the managed setter.
		/// </summary>
		static Delegate cb_setPluginKeyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPluginKeyName_Ljava_lang_String_Handler ()
		{
			if (cb_setPluginKeyName_Ljava_lang_String_ == null)
				cb_setPluginKeyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPluginKeyName_Ljava_lang_String_);
			return cb_setPluginKeyName_Ljava_lang_String_;
		}

		static void n_SetPluginKeyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is read into a C# string; DoNotTransfer leaves its
			// reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PluginKeyName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPluginKeyName;
		static IntPtr id_setPluginKeyName_Ljava_lang_String_;
		public virtual unsafe string PluginKeyName {
			// The third Register argument names the static method that supplies the callback
			// delegate for Java's getPluginKeyName.
			[Register ("getPluginKeyName", "()Ljava/lang/String;", "GetGetPluginKeyNameHandler")]
			get {
				if (id_getPluginKeyName == IntPtr.Zero)
					id_getPluginKeyName = JNIEnv.GetMethodID (class_ref, "getPluginKeyName", "()Ljava/lang/String;");
				// For the exact type a virtual call is enough. For a subclass, a virtual Java call
				// would dispatch back to the subclass's override, so the Java method is called
				// non-virtually instead; that method ID is looked up on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginKeyName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginKeyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPluginKeyName", "(Ljava/lang/String;)V", "GetSetPluginKeyName_Ljava_lang_String_Handler")]
			set {
				if (id_setPluginKeyName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPluginKeyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPluginKeyName", "(Ljava/lang/String;)V");
				// The Java string is a local reference freed in finally, even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPluginKeyName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPluginKeyName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRequestIds;
#pragma warning disable 0169
		static Delegate GetGetRequestIdsHandler ()
		{
			if (cb_getRequestIds == null)
				cb_getRequestIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestIds);
			return cb_getRequestIds;
		}

		static IntPtr n_GetRequestIds (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed RequestIds list to a local Java list handle that is returned to
			// Java.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.RequestIds);
		}
#pragma warning restore 0169

		static Delegate cb_setRequestIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetRequestIds_Ljava_util_List_Handler ()
		{
			if (cb_setRequestIds_Ljava_util_List_ == null)
				cb_setRequestIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestIds_Ljava_util_List_);
			return cb_setRequestIds_Ljava_util_List_;
		}

		static void n_SetRequestIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list passed to the setter wraps the Java list handle; DoNotTransfer leaves that
			// reference owned by the caller.
			global::System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestIds = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRequestIds;
		static IntPtr id_setRequestIds_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<string> RequestIds {
			[Register ("getRequestIds", "()Ljava/util/List;", "GetGetRequestIdsHandler")]
			get {
				if (id_getRequestIds == IntPtr.Zero)
					id_getRequestIds = JNIEnv.GetMethodID (class_ref, "getRequestIds", "()Ljava/util/List;");
				// Same split as PluginKeyName: a virtual call for the exact type and a non-virtual
				// call on ThresholdClass for subclasses; TransferLocalRef hands the returned
				// reference to the list wrapper.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRequestIds), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestIds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequestIds", "(Ljava/util/List;)V", "GetSetRequestIds_Ljava_util_List_Handler")]
			set {
				if (id_setRequestIds_Ljava_util_List_ == IntPtr.Zero)
					id_setRequestIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setRequestIds", "(Ljava/util/List;)V");
				// The managed list becomes a local Java list handle, which is deleted in finally
				// after the call.
				IntPtr native_value = Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRequestIds_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestIds", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getUserIds;
#pragma warning disable 0169
		static Delegate GetGetUserIdsHandler ()
		{
			if (cb_getUserIds == null)
				cb_getUserIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserIds);
			return cb_getUserIds;
		}

		static IntPtr n_GetUserIds (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns UserIds as a local Java list handle for the Java caller.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.UserIds);
		}
#pragma warning restore 0169

		static Delegate cb_setUserIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetUserIds_Ljava_util_List_Handler ()
		{
			if (cb_setUserIds_Ljava_util_List_ == null)
				cb_setUserIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserIds_Ljava_util_List_);
			return cb_setUserIds_Ljava_util_List_;
		}

		static void n_SetUserIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with RequestIds, the incoming Java list is wrapped without taking ownership.
			global::System.Collections.Generic.IList<string> p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserIds = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method IDs, shared across instances and filled in on first use.
		/// </summary>
		static IntPtr id_getUserIds;
		static IntPtr id_setUserIds_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<string> UserIds {
			[Register ("getUserIds", "()Ljava/util/List;", "GetGetUserIdsHandler")]
			get {
				if (id_getUserIds == IntPtr.Zero)
					id_getUserIds = JNIEnv.GetMethodID (class_ref, "getUserIds", "()Ljava/util/List;");
				// The getter's method ID is cached in a static field; the subclass path looks up
				// its non-virtual ID each time.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUserIds), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserIds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserIds", "(Ljava/util/List;)V", "GetSetUserIds_Ljava_util_List_Handler")]
			set {
				if (id_setUserIds_Ljava_util_List_ == IntPtr.Zero)
					id_setUserIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setUserIds", "(Ljava/util/List;)V");
				IntPtr native_value = Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Subclasses reach the Java setUserIds implementation non-virtually, so an
					// override of UserIds is not entered again.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUserIds_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserIds", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the local list reference created from value, whatever the outcome of
					// the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
