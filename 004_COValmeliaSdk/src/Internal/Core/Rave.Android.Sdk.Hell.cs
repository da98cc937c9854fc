using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Core;

namespace CO.Valmelia.Sdk.Internal.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveUsersManagerImpl']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveUsersManagerImpl", DoNotGenerateAcw=true)]
	public partial class RaveUsersManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRaveUsersManager, global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreUsers {
		/// <summary>
		/// Cached JNI field ID for the static Java field TAG; it stays IntPtr.Zero until the Tag
		/// getter first reads the field, and is reused by every later read.
		/// </summary>
		static IntPtr TAG_jfieldId;
		/// <summary>
		/// Cached field ID for the instance field currentUser, shared by the getter and the setter
		/// of CurrentUser, so whichever of the two runs first performs the lookup.
		/// </summary>
		static IntPtr currentUser_jfieldId;
		/// <summary>
		/// Cached field ID for the instance field userObservers, whose Java type is java.util.Set;
		/// filled lazily by either accessor of UserObservers.
		/// </summary>
		static IntPtr userObservers_jfieldId;
		/// <summary>
		/// Receives the Java class handle that class_ref stores on its first call. The new modifier
		/// hides the base class's field of the same name, so this type caches its own Java class
		/// rather than sharing the base's slot.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this type is resolved against this class. Passing
		/// java_class_handle by ref lets FindClass store the handle on the first call and return
		/// the stored value afterwards, so the search by class name happens once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("co/ravesocial/sdk/internal/core/RaveUsersManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class at which this binding ends; the Current getter uses it as the
		/// target of a non-virtual call when the instance belongs to a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Current getter compares GetType() against
		/// this to decide whether the instance is exactly this type or a subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one: javaReference is the JNI handle
		/// and transfer states, as JniHandleOwnership defines, how the new wrapper treats that
		/// reference; the base constructor keeps the handle.
		/// </summary>
		protected RaveUsersManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Delegate for Java-to-managed calls of getCurrent, built the first time
		/// GetGetCurrentHandler runs and reused on every later request.
		/// </summary>
		static Delegate cb_getCurrent;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on Current's getter; the runtime calls it
		/// to obtain the delegate it binds to the Java native method, and the null check makes that
		/// delegate a single shared instance.
		/// </summary>
		static Delegate GetGetCurrentHandler ()
		{
			if (cb_getCurrent == null)
				cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrent);
			return cb_getCurrent;
		}

		/// <summary>
		/// Runs when Java calls getCurrent on an object whose managed peer is a subclass: it finds
		/// the managed peer of native__this, reads the virtual Current so a managed override
		/// supplies the value, and returns that value as a JNI handle.
		/// </summary>
		static IntPtr n_GetCurrent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the incoming JNI call frame; the
			// wrapper must not take over or delete it.
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference of its own to the result, which the JNI frame
			// releases when the native call returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Current);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCurrent, used only on the branch where the instance is exactly
		/// this type.
		/// </summary>
		static IntPtr id_getCurrent;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveUsersManagerImpl']/method[@name='getCurrent' and count(parameter)=0]"
		public virtual unsafe global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl Current {
			// Ties this getter to the Java method getCurrent with the given JNI signature and
			// names GetGetCurrentHandler as the source of its callback delegate.
			[Register ("getCurrent", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;", "GetGetCurrentHandler")]
			get {
				// The method ID is looked up on the first read and reused; IntPtr.Zero means not
				// yet resolved.
				if (id_getCurrent == IntPtr.Zero)
					id_getCurrent = JNIEnv.GetMethodID (class_ref, "getCurrent", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;");
				// The finally block is empty; no local references are created here, since the
				// returned reference is handed to the wrapper.
				try {

					// For exactly this type, a normal virtual JNI call is used. For a managed
					// subclass, a virtual call could dispatch to the subclass's Java peer and from
					// there back into the managed override, so the other branch calls the
					// implementation on ThresholdClass non-virtually, looking up that method ID on
					// every call rather than caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl> (JNIEnv.CallObjectMethod  (Handle, id_getCurrent), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrent", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds to the Java static field TAG; the property offers only a getter, and each read
		/// fetches the field again and builds a new managed string.
		/// </summary>
		[Register ("TAG")]
		protected static string Tag {
			get {
				// Field ID is resolved on the first read and reused afterwards.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// Static field, so it is read from class_ref rather than from an instance Handle.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
				// With TransferLocalRef, GetString takes over the local reference returned by
				// GetStaticObjectField, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java field currentUser directly on this instance, without going
		/// through the Java getCurrent method that the Current property calls.
		/// </summary>
		[Register ("currentUser")]
		protected global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl CurrentUser {
			get {
				// Same lazy lookup as in the setter; both accessors share currentUser_jfieldId.
				if (currentUser_jfieldId == IntPtr.Zero)
					currentUser_jfieldId = JNIEnv.GetFieldID (class_ref, "currentUser", "Lco/ravesocial/sdk/internal/core/RaveUserImpl;");
				// Reads the field of this particular Java object through Handle; the result is a
				// local reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, currentUser_jfieldId);
				// TransferLocalRef lets the managed wrapper own the local reference returned by
				// GetObjectField.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter may run before the getter ever has, so it performs the same lazy
				// lookup.
				if (currentUser_jfieldId == IntPtr.Zero)
					currentUser_jfieldId = JNIEnv.GetFieldID (class_ref, "currentUser", "Lco/ravesocial/sdk/internal/core/RaveUserImpl;");
				// Creates a local reference for value that exists only for this call; the Java
				// field then holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference into currentUser on this instance.
					JNIEnv.SetField (Handle, currentUser_jfieldId, native_value);
				} finally {
					// Deleted in finally so the local reference is released even when SetField
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java field is a java.util.Set but is exposed here as a non-generic ICollection, so
		/// element types are not checked on the managed side.
		/// </summary>
		[Register ("userObservers")]
		protected global::System.Collections.ICollection UserObservers {
			get {
				// Lazy lookup of the field ID, shared with the setter.
				if (userObservers_jfieldId == IntPtr.Zero)
					userObservers_jfieldId = JNIEnv.GetFieldID (class_ref, "userObservers", "Ljava/util/Set;");
				// Local reference to the Java set held by this instance's field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userObservers_jfieldId);
				// JavaSet.FromJniHandle wraps the Java set as a managed collection and, with
				// TransferLocalRef, takes over the local reference from GetObjectField.
				return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same lazy lookup as the getter, since either accessor may run first.
				if (userObservers_jfieldId == IntPtr.Zero)
					userObservers_jfieldId = JNIEnv.GetFieldID (class_ref, "userObservers", "Ljava/util/Set;");
				// JavaSet.ToLocalJniHandle converts the managed collection into a Java set handle
				// suitable for a java.util.Set field.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					// Writes the set handle into userObservers on this instance.
					JNIEnv.SetField (Handle, userObservers_jfieldId, native_value);
				} finally {
					// Released in finally so the temporary reference does not outlive the call
					// even when SetField fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls of addCurrentUserObserver; it stays null until
		/// the handler below first runs.
		/// </summary>
		static Delegate cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddCurrentUserObserver; returns the same wrapped
		/// delegate on every call after the first.
		/// </summary>
		static Delegate GetAddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler ()
		{
			if (cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == null)
				cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_);
			return cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		}

		/// <summary>
		/// Java-to-managed entry for addCurrentUserObserver: converts the observer handle into the
		/// managed observer interface and forwards it to the virtual AddCurrentUserObserver.
		/// </summary>
		static void n_AddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer handle is borrowed from the JNI frame, hence DoNotTransfer.
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCurrentUserObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addCurrentUserObserver, filled by AddCurrentUserObserver on its
		/// first call.
		/// </summary>
		static IntPtr id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;

		/// <summary>
		/// Cached callback delegate for the four-argument callSafely.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CallSafely; the Action type has six IntPtr
		/// parameters: the JNI environment, the target object and the four Java arguments.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Java-to-managed entry for callSafely: each of the four handles is borrowed from the JNI
		/// frame, so each is converted with DoNotTransfer before the virtual CallSafely is called
		/// with the same argument order.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed Java string into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as a managed IList of strings without taking over its reference.
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java exception object as the managed exception type.
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a managed override, if any, handles the call.
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java callSafely whose JNI signature lists a String, an identities listener,
		/// a List and an exception, in that order.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p1, global::System.Collections.Generic.IList<string> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			// Method ID is resolved on the first call and cached in the static field that follows
			// this method.
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			// A new Java string is created for p0 as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaList<string>.ToLocalJniHandle turns p2 into a Java list handle; this is the
			// second local reference the method owns.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			// p1 and p3 are passed as JValue of the objects themselves, so no extra local
			// references are created for them; only native_p0 and native_p2 need releasing.
			try {
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Both temporary references are deleted in finally, so a failure inside
				// CallVoidMethod still releases them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached method ID for callSafely, declared after the method that fills it; static fields
		/// can be used regardless of where they are declared.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

		/// <summary>
		/// Cached callback delegate for Java calls of checkAccountExists.
		/// </summary>
		static Delegate cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CheckAccountExists; creates the delegate over
		/// n_CheckAccountExists once and reuses it.
		/// </summary>
		static Delegate GetCheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler ()
		{
			if (cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == null)
				cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_);
			return cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		}

		/// <summary>
		/// Java-to-managed entry for checkAccountExists: converts the borrowed string and listener
		/// handles and calls the virtual CheckAccountExists.
		/// </summary>
		static void n_CheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed string handle, so DoNotTransfer; the managed string is a new object.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckAccountExists (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for checkAccountExists.
		/// </summary>
		static IntPtr id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;

		/// <summary>
		/// Cached callback delegate for checkThirdPartyAccountExists, which has the same JNI
		/// signature as checkAccountExists but is a separate Java method.
		/// </summary>
		static Delegate cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CheckThirdPartyAccountExists.
		/// </summary>
		static Delegate GetCheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler ()
		{
			if (cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == null)
				cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_);
			return cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		}

		/// <summary>
		/// Java-to-managed entry for checkThirdPartyAccountExists: same conversions as
		/// n_CheckAccountExists, forwarding to the third-party variant instead.
		/// </summary>
		static void n_CheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckThirdPartyAccountExists (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for checkThirdPartyAccountExists.
		/// </summary>
		static IntPtr id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;

		/// <summary>
		/// Cached callback delegate for createIdentitiesListenerCallbackAdapter; a Func rather than
		/// an Action because the Java method returns an object.
		/// </summary>
		static Delegate cb_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateIdentitiesListenerCallbackAdapter.
		/// </summary>
		static Delegate GetCreateIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler ()
		{
			if (cb_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == null)
				cb_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_);
			return cb_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the listener handle, calls the virtual
		/// CreateIdentitiesListenerCallbackAdapter and returns its result to Java as a handle.
		/// </summary>
		static IntPtr n_CreateIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateIdentitiesListenerCallbackAdapter (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java method that takes an identities listener and returns java.lang.Object.
		/// </summary>
		[Register ("createIdentitiesListenerCallbackAdapter", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)Ljava/lang/Object;", "GetCreateIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateIdentitiesListenerCallbackAdapter (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0)
		{
			// Method ID is cached after the first call.
			if (id_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == IntPtr.Zero)
				id_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNIEnv.GetMethodID (class_ref, "createIdentitiesListenerCallbackAdapter", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)Ljava/lang/Object;");
			// The listener is passed as a JValue of the object, and the returned local reference
			// is handed to a new wrapper with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for createIdentitiesListenerCallbackAdapter.
		/// </summary>
		static IntPtr id_createIdentitiesListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;

		/// <summary>
		/// Cached callback delegate for createUsersListenerCallbackAdapter, the users-listener
		/// counterpart of the identities adapter above.
		/// </summary>
		static Delegate cb_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateUsersListenerCallbackAdapter.
		/// </summary>
		static Delegate GetCreateUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the users listener, calls the virtual
		/// CreateUsersListenerCallbackAdapter and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_CreateUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateUsersListenerCallbackAdapter (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java method that takes a users listener and returns java.lang.Object.
		/// </summary>
		[Register ("createUsersListenerCallbackAdapter", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)Ljava/lang/Object;", "GetCreateUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateUsersListenerCallbackAdapter (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0)
		{
			// Lazy lookup of the method ID, reused by later calls.
			if (id_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "createUsersListenerCallbackAdapter", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)Ljava/lang/Object;");
			// Same pattern as the identities adapter: the listener goes in as a JValue, and the
			// returned reference is transferred to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached method ID for createUsersListenerCallbackAdapter.
		/// </summary>
		static IntPtr id_createUsersListenerCallbackAdapter_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of fetchAccessToken.
		/// </summary>
		static Delegate cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FetchAccessToken.
		/// </summary>
		static Delegate GetFetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_Handler ()
		{
			if (cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ == null)
				cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_);
			return cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;
		}

		/// <summary>
		/// Java-to-managed entry for fetchAccessToken: converts the borrowed listener handle into
		/// the access-token listener interface and calls the virtual FetchAccessToken.
		/// </summary>
		static void n_FetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IAccessTokenListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IAccessTokenListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchAccessToken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for fetchAccessToken.
		/// </summary>
		static IntPtr id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of fetchIdentities.
		/// </summary>
		static Delegate cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FetchIdentities.
		/// </summary>
		static Delegate GetFetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler ()
		{
			if (cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == null)
				cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_);
			return cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		}

		/// <summary>
		/// Java-to-managed entry for fetchIdentities: converts the borrowed identities-listener
		/// handle and forwards it to the virtual FetchIdentities.
		/// </summary>
		static void n_FetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchIdentities (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for fetchIdentities.
		/// </summary>
		static IntPtr id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;

		/// <summary>
		/// Cached callback delegate for fetchIdentitiesForApplication, a separate Java method that
		/// takes the same listener type as fetchIdentities.
		/// </summary>
		static Delegate cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FetchIdentitiesForApplication.
		/// </summary>
		static Delegate GetFetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler ()
		{
			if (cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == null)
				cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_);
			return cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		}

		/// <summary>
		/// Java-to-managed entry for fetchIdentitiesForApplication: same conversion as
		/// n_FetchIdentities, forwarding to the application-wide variant.
		/// </summary>
		static void n_FetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchIdentitiesForApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for fetchIdentitiesForApplication.
		/// </summary>
		static IntPtr id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;

		/// <summary>
		/// Java has three overloads of fetchRandomUsersForApplication; each has its own delegate
		/// and method-ID field, told apart by the JNI parameter types in the field name. This one
		/// is the listener-only overload.
		/// </summary>
		static Delegate cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the one-argument FetchRandomUsersForApplication.
		/// </summary>
		static Delegate GetFetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the listener-only overload; it calls the one-argument managed
		/// overload.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchRandomUsersForApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the listener-only overload.
		/// </summary>
		static IntPtr id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;

		static Delegate cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the four-argument FetchRandomUsersForApplication; the
		/// Action type carries bool and int directly, since primitives cross JNI as plain values.
		/// </summary>
		static Delegate GetFetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int, IntPtr>) n_FetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the four-argument overload: p1 and p2 arrive as primitive
		/// values and need no conversion; only the string and the listener handle are wrapped
		/// before the call.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on (string, bool, int, listener) selects the four-argument
			// managed method.
			__this.FetchRandomUsersForApplication (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the String, boolean, int, listener overload.
		/// </summary>
		static IntPtr id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;

		/// <summary>
		/// Delegate for the two-argument overload taking a String and a listener.
		/// </summary>
		static Delegate cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the two-argument FetchRandomUsersForApplication.
		/// </summary>
		static Delegate GetFetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the String-and-listener overload; converts both borrowed
		/// handles and calls the matching managed overload.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchRandomUsersForApplication (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the String-and-listener overload.
		/// </summary>
		static IntPtr id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of fireUserDataChanged.
		/// </summary>
		static Delegate cb_fireUserDataChanged_Ljava_util_Collection_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FireUserDataChanged.
		/// </summary>
		static Delegate GetFireUserDataChanged_Ljava_util_Collection_Handler ()
		{
			if (cb_fireUserDataChanged_Ljava_util_Collection_ == null)
				cb_fireUserDataChanged_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireUserDataChanged_Ljava_util_Collection_);
			return cb_fireUserDataChanged_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-to-managed entry for fireUserDataChanged: wraps the borrowed java.util.Collection
		/// as a managed collection of strings and passes it to the virtual FireUserDataChanged.
		/// </summary>
		static void n_FireUserDataChanged_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<string>.FromJniHandle with DoNotTransfer leaves the incoming
			// reference owned by the JNI frame.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireUserDataChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for fireUserDataChanged.
		/// </summary>
		static IntPtr id_fireUserDataChanged_Ljava_util_Collection_;

		/// <summary>
		/// Cached callback delegate for Java calls of getUserById; a Func because the method
		/// returns a user.
		/// </summary>
		static Delegate cb_getUserById_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetUserById.
		/// </summary>
		static Delegate GetGetUserById_Ljava_lang_String_Handler ()
		{
			if (cb_getUserById_Ljava_lang_String_ == null)
				cb_getUserById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserById_Ljava_lang_String_);
			return cb_getUserById_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getUserById: converts the id string, calls the virtual
		/// GetUserById and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetUserById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUserById (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getUserById.
		/// </summary>
		static IntPtr id_getUserById_Ljava_lang_String_;

		/// <summary>
		/// Cached callback delegate for Java calls of pushCurrent.
		/// </summary>
		static Delegate cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PushCurrent.
		/// </summary>
		static Delegate GetPushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for pushCurrent: converts the completion-listener handle and calls
		/// the virtual PushCurrent.
		/// </summary>
		static void n_PushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushCurrent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for pushCurrent.
		/// </summary>
		static IntPtr id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of pushProfilePicture.
		/// </summary>
		static Delegate cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PushProfilePicture.
		/// </summary>
		static Delegate GetPushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for pushProfilePicture: converts the string argument and the
		/// completion listener, then forwards both.
		/// </summary>
		static void n_PushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushProfilePicture (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for pushProfilePicture.
		/// </summary>
		static IntPtr id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached callback delegate for pushUserChanges, whose first parameter is a Java class
		/// rather than a listener interface.
		/// </summary>
		static Delegate cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PushUserChanges.
		/// </summary>
		static Delegate GetPushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for pushUserChanges: wraps the changes object as the concrete
		/// managed class RaveUsersManagerRaveUserChanges and the listener as its interface, then
		/// calls the virtual PushUserChanges.
		/// </summary>
		static void n_PushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushUserChanges (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for pushUserChanges.
		/// </summary>
		static IntPtr id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of removeCurrentUserObserver.
		/// </summary>
		static Delegate cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RemoveCurrentUserObserver.
		/// </summary>
		static Delegate GetRemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler ()
		{
			if (cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == null)
				cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_);
			return cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		}

		/// <summary>
		/// Java-to-managed entry for removeCurrentUserObserver: converts the observer handle and
		/// forwards it to the virtual RemoveCurrentUserObserver.
		/// </summary>
		static void n_RemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCurrentUserObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for removeCurrentUserObserver.
		/// </summary>
		static IntPtr id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;

		/// <summary>
		/// Cached callback delegate for Java calls of updateCurrent.
		/// </summary>
		static Delegate cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateCurrent.
		/// </summary>
		static Delegate GetUpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for updateCurrent: converts the completion-listener handle and
		/// calls the virtual UpdateCurrent.
		/// </summary>
		static void n_UpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCurrent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateCurrent.
		/// </summary>
		static IntPtr id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached callback delegate for Java calls of updateUserById.
		/// </summary>
		static Delegate cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateUserById.
		/// </summary>
		static Delegate GetUpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for updateUserById: converts the id string and the completion
		/// listener and forwards both to the virtual UpdateUserById.
		/// </summary>
		static void n_UpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUsersManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUserById (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateUserById.
		/// </summary>
		static IntPtr id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


		/// <summary>
		/// Binds to Java updateUserById taking a String and a completion listener; the result comes
		/// back only through p1.
		/// </summary>
		[Register ("updateUserById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateUserById (string p0, IRaveCompletionListener p1)
		{
			// Method ID is looked up once and kept in the static field.
			if (id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateUserById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// p0 becomes a Java string local reference owned by this method; p1 needs no
			// conversion because JValue takes the object itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Released in finally so the string reference is freed whether or not the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds to Java updateCurrent; the only argument is the completion listener, so no
		/// temporary references are created and no try/finally is needed.
		/// </summary>
		[Register ("updateCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateCurrent (IRaveCompletionListener p0)
		{
			if (id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Invokes the Java method on this instance with the listener as a JValue.
			JNIEnv.CallVoidMethod (Handle, id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java removeCurrentUserObserver; the observer is passed as a JValue without
		/// conversion.
		/// </summary>
		[Register ("removeCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V", "GetRemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler")]
		public virtual unsafe void RemoveCurrentUserObserver (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0)
		{
			// Lazy method-ID lookup, cached for later calls.
			if (id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == IntPtr.Zero)
				id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNIEnv.GetMethodID (class_ref, "removeCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java pushUserChanges: both the changes object and the listener pass straight
		/// through as JValues, so nothing needs releasing afterwards.
		/// </summary>
		[Register ("pushUserChanges", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUserChanges;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PushUserChanges (CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges p0, IRaveCompletionListener p1)
		{
			// Method ID is cached after the first call.
			if (id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushUserChanges", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUserChanges;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Binds to Java pushProfilePicture; only the string argument needs a temporary Java
		/// reference.
		/// </summary>
		[Register ("pushProfilePicture", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PushProfilePicture (string p0, IRaveCompletionListener p1)
		{
			if (id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushProfilePicture", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// New Java string for p0, deleted in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Ensures the string reference is released on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds to Java pushCurrent; the listener goes straight through, so no cleanup is
		/// required.
		/// </summary>
		[Register ("pushCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PushCurrent (IRaveCompletionListener p0)
		{
			// Lazy method-ID lookup for pushCurrent.
			if (id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java getUserById, whose return type is the user interface type in the JNI
		/// signature, so the result is wrapped as IRaveUser rather than a concrete class.
		/// </summary>
		[Register ("getUserById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveUser;", "GetGetUserById_Ljava_lang_String_Handler")]
		public virtual unsafe CO.Valmelia.Sdk.Core.IRaveUser GetUserById (string p0)
		{
			if (id_getUserById_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveUser;");
			// The id string becomes a local reference that must outlive the Java call and is
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The returned local reference is transferred to the managed wrapper; native_p0 is
				// still released by the finally block after the return value is computed.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod (Handle, id_getUserById_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Four-argument overload: the string is converted, while p1 and p2 are primitives placed
		/// directly into JValues in signature order.
		/// </summary>
		[Register ("fetchRandomUsersForApplication", "(Ljava/lang/String;ZILco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler")]
		public virtual unsafe void FetchRandomUsersForApplication (string p0, bool p1, int p2, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p3)
		{
			// Each overload keeps its own method-ID field, because the three Java overloads share
			// a name but differ in JNI signature.
			if (id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Ljava/lang/String;ZILco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			// Only p0 needs a temporary Java reference; the bool, int and listener need none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Frees the string reference whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-argument overload taking a String and a users listener.
		/// </summary>
		[Register ("fetchRandomUsersForApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler")]
		public virtual unsafe void FetchRandomUsersForApplication (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1)
		{
			// Separate cached ID for this overload's signature.
			if (id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			// Java string for p0, released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Listener-only overload: no argument conversion and no temporary references.
		/// </summary>
		[Register ("fetchRandomUsersForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler")]
		public virtual unsafe void FetchRandomUsersForApplication (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0)
		{
			// Separate cached ID for the listener-only signature.
			if (id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java fetchIdentitiesForApplication; the listener passes through unchanged.
		/// </summary>
		[Register ("fetchIdentitiesForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V", "GetFetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler")]
		public virtual unsafe void FetchIdentitiesForApplication (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0)
		{
			// Lazy method-ID lookup, cached for later calls.
			if (id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == IntPtr.Zero)
				id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNIEnv.GetMethodID (class_ref, "fetchIdentitiesForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java fetchIdentities; the listener passes through unchanged.
		/// </summary>
		[Register ("fetchIdentities", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V", "GetFetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler")]
		public virtual unsafe void FetchIdentities (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0)
		{
			// Lazy method-ID lookup for fetchIdentities.
			if (id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == IntPtr.Zero)
				id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNIEnv.GetMethodID (class_ref, "fetchIdentities", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java fetchAccessToken; the listener passes through unchanged.
		/// </summary>
		[Register ("fetchAccessToken", "(Lco/ravesocial/sdk/core/AccessTokenListener;)V", "GetFetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_Handler")]
		public virtual unsafe void FetchAccessToken (CO.Valmelia.Sdk.Core.IAccessTokenListener p0)
		{
			// Lazy method-ID lookup for fetchAccessToken.
			if (id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ == IntPtr.Zero)
				id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ = JNIEnv.GetMethodID (class_ref, "fetchAccessToken", "(Lco/ravesocial/sdk/core/AccessTokenListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java checkThirdPartyAccountExists; the string is converted and released, while
		/// the listener passes through.
		/// </summary>
		[Register ("checkThirdPartyAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V", "GetCheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler")]
		public virtual unsafe void CheckThirdPartyAccountExists (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1)
		{
			// Lazy method-ID lookup for checkThirdPartyAccountExists.
			if (id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == IntPtr.Zero)
				id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNIEnv.GetMethodID (class_ref, "checkThirdPartyAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V");
			// Temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds to Java checkAccountExists with the same conversion and cleanup as the third-party
		/// variant.
		/// </summary>
		[Register ("checkAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V", "GetCheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler")]
		public virtual unsafe void CheckAccountExists (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1)
		{
			// Lazy method-ID lookup for checkAccountExists.
			if (id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == IntPtr.Zero)
				id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNIEnv.GetMethodID (class_ref, "checkAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V");
			// Temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds to Java addCurrentUserObserver; the observer is passed as a JValue without
		/// conversion.
		/// </summary>
		[Register ("addCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V", "GetAddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler")]
		public virtual unsafe void AddCurrentUserObserver (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0)
		{
			// Lazy method-ID lookup for addCurrentUserObserver.
			if (id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == IntPtr.Zero)
				id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNIEnv.GetMethodID (class_ref, "addCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V");
			JNIEnv.CallVoidMethod (Handle, id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_, new JValue (p0));
		}

		/// <summary>
		/// Binds to Java fireUserDataChanged, which takes a java.util.Collection; the managed
		/// collection of strings is converted first.
		/// </summary>
		[Register ("fireUserDataChanged", "(Ljava/util/Collection;)V", "GetFireUserDataChanged_Ljava_util_Collection_Handler")]
		public virtual unsafe void FireUserDataChanged (System.Collections.Generic.ICollection<string> p0)
		{
			// Lazy method-ID lookup for fireUserDataChanged.
			if (id_fireUserDataChanged_Ljava_util_Collection_ == IntPtr.Zero)
				id_fireUserDataChanged_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "fireUserDataChanged", "(Ljava/util/Collection;)V");
			// JavaCollection<string>.ToLocalJniHandle builds a Java collection handle from p0;
			// this method owns that local reference.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_fireUserDataChanged_Ljava_util_Collection_, new JValue (native_p0));
			} finally {
				// Released in finally so the collection reference is freed even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
