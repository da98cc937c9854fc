/*
 * Lets C# code drive a Java contacts-manager object through JNI and lets Java call back into C#
 * overrides of the same members. For each Java method there is a cached method ID, a lazily built
 * delegate, a static n_ callback that turns incoming JNI handles into managed objects and calls
 * the virtual C# member, and the virtual C# member itself, which turns managed arguments into JNI
 * values, invokes the Java method on Handle and deletes any local references it made. The Java
 * class reference and all method and field IDs live in static fields: they are looked up on first
 * use and shared by every instance. Object results from Java are taken with TransferLocalRef, so
 * the managed wrapper owns the returned reference. Arguments arriving from Java are wrapped with
 * DoNotTransfer, so their references stay with the Java caller's frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/RaveContactsManagerImpl", DoNotGenerateAcw=true)]
	public partial class RaveContactsManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRaveContactsManager, IRaveCoreContacts {

		/// <summary>
		/// JNI field ID of the Java static TAG field. It stays IntPtr.Zero until Tag is first read,
		/// and every later read reuses it.
		/// </summary>
		static IntPtr TAG_jfieldId;
		/// <summary>
		/// Reads the Java static String TAG on every access. Only the field ID is cached, not the
		/// string, so a change on the Java side shows on the next read. The new modifier hides the
		/// base-class member of the same name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TAG")]
		protected static new string Tag {
			get {
				// The field ID is resolved against this class's Java reference, so the class
				// lookup in class_ref may also happen here on the first access.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// GetStaticObjectField returns a new local reference. The next line hands it over
				// with TransferLocalRef, so it is released once converted to a managed string and
				// is not left in the JNI local frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class handle that FindClass fills in on first use. It is passed by ref so
		/// later accesses to class_ref can reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class for this wrapper. Every GetMethodID and GetStaticFieldID call in
		/// this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// With java_class_handle already set, FindClass returns the stored handle. With it
				// still zero, it looks up the class by its JNI name, stores the handle and returns
				// it.
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/core/RaveContactsManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the property getters use for nonvirtual calls when the runtime type
		/// is a managed subclass. It returns the same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the All, AllUsingThisApplication and list-of-contacts
		/// getters. A match means the object is exactly this wrapper type, so a normal virtual Java
		/// call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveContactsManagerImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// this wrapper takes over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected RaveContactsManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Cached delegate for the getAll callback. Keeping it in a static field means the
		/// marshaling wrapper is built once and stays referenced while Java may still call it.
		/// </summary>
		static Delegate cb_getAll;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on All names this method. The runtime calls it to get the
		/// delegate it binds to the Java native method when a managed subclass is exposed to Java.
		/// </summary>
		static Delegate GetGetAllHandler ()
		{
			// The delegate is built on the first request only. Later requests return the same
			// instance.
			if (cb_getAll == null)
				cb_getAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAll);
			return cb_getAll;
		}

		/// <summary>
		/// Entry point when Java calls getAll on an object backed by managed code. It finds the
		/// managed peer for native__this, reads the virtual All property so a C# override runs, and
		/// returns the list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller. The managed peer must
			// not delete it.
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a Java list handle. Java takes over that local
			// reference as the return value of the native method.
			return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.All);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAll, resolved once in the All getter and reused on every later read.
		/// </summary>
		static IntPtr id_getAll;
		/// <summary>
		/// Returns the Java getAll result as a managed list of contacts. The local reference from
		/// Java is handed to the wrapper with TransferLocalRef.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> All {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveContactsManagerImpl']/method[@name='getAll' and count(parameter)=0]"
			[Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler")]
			get {
				// The lookup goes against class_ref, so it finds this class's own getAll even when
				// a subclass instance is the one first asked.
				if (id_getAll == IntPtr.Zero)
					id_getAll = JNIEnv.GetMethodID (class_ref, "getAll", "()Ljava/util/List;");
				try {
					// Example: on an instance whose type is RaveContactsManagerImpl itself, the
					// first branch makes a virtual call through the cached ID. On an instance of a
					// C# subclass, the second branch resolves getAll on ThresholdClass on every
					// read and calls it nonvirtually, so the Java implementation of this class
					// runs and not the subclass's override.
					if (GetType () == ThresholdType)
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAll), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAll", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getAllUsingThisApplication callback, built once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getAllUsingThisApplication;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AllUsingThisApplication. It supplies the delegate
		/// Java binds to when a managed subclass is registered.
		/// </summary>
		static Delegate GetGetAllUsingThisApplicationHandler ()
		{
			if (cb_getAllUsingThisApplication == null)
				cb_getAllUsingThisApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllUsingThisApplication);
			return cb_getAllUsingThisApplication;
		}

		/// <summary>
		/// Runs when Java calls getAllUsingThisApplication on a managed-backed object. It reads the
		/// virtual property so an override can supply the list, then returns a new local Java list
		/// handle.
		/// </summary>
		static IntPtr n_GetAllUsingThisApplication (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is looked up without taking ownership of the caller's reference.
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.AllUsingThisApplication);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAllUsingThisApplication, set on the first read of
		/// AllUsingThisApplication.
		/// </summary>
		static IntPtr id_getAllUsingThisApplication;
		/// <summary>
		/// Same path as All, for the Java method getAllUsingThisApplication. The returned list's
		/// local reference is owned by the managed wrapper.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> AllUsingThisApplication {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveContactsManagerImpl']/method[@name='getAllUsingThisApplication' and count(parameter)=0]"
			[Register ("getAllUsingThisApplication", "()Ljava/util/List;", "GetGetAllUsingThisApplicationHandler")]
			get {
				if (id_getAllUsingThisApplication == IntPtr.Zero)
					id_getAllUsingThisApplication = JNIEnv.GetMethodID (class_ref, "getAllUsingThisApplication", "()Ljava/util/List;");
				try {
					// An exact type match uses a virtual call with the cached ID. A subclass
					// instance resolves the method on ThresholdClass on each read and calls it
					// nonvirtually.
					if (GetType () == ThresholdType)
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllUsingThisApplication), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllUsingThisApplication", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getFacebook callback, created on the first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getFacebook;
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute of the property below, building it
		/// only once.
		/// </summary>
		static Delegate GetGetFacebookHandler ()
		{
			if (cb_getFacebook == null)
				cb_getFacebook = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebook);
			return cb_getFacebook;
		}

		/// <summary>
		/// Java-to-managed entry for getFacebook. It reads the virtual property on the managed peer
		/// and returns the result to Java as a new local list handle.
		/// </summary>
		static IntPtr n_GetFacebook (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.Facebook);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFacebook, resolved lazily by the property getter.
		/// </summary>
		static IntPtr id_getFacebook;
		/// <summary>
		/// Returns the contacts given by the Java getFacebook method, using the same exact-type or
		/// nonvirtual dispatch as All.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> Facebook {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveContactsManagerImpl']/method[@name='getFacebook' and count(parameter)=0]"
			[Register ("getFacebook", "()Ljava/util/List;", "GetGetFacebookHandler")]
			get {
				if (id_getFacebook == IntPtr.Zero)
					id_getFacebook = JNIEnv.GetMethodID (class_ref, "getFacebook", "()Ljava/util/List;");
				try {
					// The nonvirtual branch resolves the method ID afresh on each read instead of
					// using id_getFacebook.
					if (GetType () == ThresholdType)
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFacebook), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFacebook", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addContactsByUsername callback. It takes the peer, a Java list
		/// handle and a listener handle, and returns nothing.
		/// </summary>
		static Delegate cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request. Its name is the one given in the Register
		/// attribute of AddContactsByUsername.
		/// </summary>
		static Delegate GetAddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Runs when Java calls addContactsByUsername on a managed-backed object. All three handles
		/// are borrowed from the Java caller, so they are wrapped with DoNotTransfer before the
		/// virtual method is called.
		/// </summary>
		static void n_AddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list of usernames is exposed to C# as IList<string> without taking
			// ownership of native_p0.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed peer for the Java completion listener so the C# method
			// can pass it on.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddContactsByUsername (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for addContactsByUsername, filled in on the first call of
		/// AddContactsByUsername.
		/// </summary>
		static IntPtr id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for the addPhoneBookContactsByEmail callback, built once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that the Register attribute on AddPhoneBookContactsByEmail
		/// refers to by name.
		/// </summary>
		static Delegate GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for addPhoneBookContactsByEmail. It wraps the list of e-mail
		/// strings and the listener, then calls the virtual C# method so an override can handle
		/// them.
		/// </summary>
		static void n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPhoneBookContactsByEmail (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPhoneBookContactsByEmail, resolved on first use.
		/// </summary>
		static IntPtr id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for the callSafely callback. It carries four argument handles: a string,
		/// a listener, a contact list and an exception object.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the callSafely delegate, creating it on first use.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Entry from Java into CallSafely. It converts each of the four handles without taking
		/// ownership: the string by copy, the listener and exception by peer lookup, and the list
		/// by a list wrapper.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. The caller keeps
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p2 = JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls the Java callSafely with a string, a listener, a list of contacts and an
		/// exception. The descriptor must match the Java method exactly, or GetMethodID will not
		/// find it.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			// The string and the list need new local references. The listener and the exception
			// already have Java handles through their peers, so they are passed directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p2);
			// The finally block frees both local references whether the Java call returns or
			// throws.
			try {
				// The call is virtual through the cached ID, so a Java subclass's callSafely would
				// run. JValue takes the listener and the exception from their existing object
				// handles.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID for callSafely, set on the first call of CallSafely.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_valmelia_sdk_RaveException_;

		/// <summary>
		/// Cached delegate for createContactInstance. It maps four string handles to a returned
		/// contact handle.
		/// </summary>
		static Delegate cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the createContactInstance delegate once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls createContactInstance on a managed-backed object. It copies the
		/// four strings, calls the virtual method, and hands the resulting contact back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle turns the managed contact into a local reference, which
			// becomes the native method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateContactInstance (p0, p1, p2, p3));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for createContactInstance, resolved on the first call of
		/// CreateContactInstance.
		/// </summary>
		static IntPtr id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the deleteContact callback, taking a string handle and a listener
		/// handle.
		/// </summary>
		static Delegate cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the deleteContact delegate named by the Register attribute on
		/// DeleteContact.
		/// </summary>
		static Delegate GetDeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for deleteContact. It copies the identifier string, finds the
		/// listener peer, then calls the virtual DeleteContact.
		/// </summary>
		static void n_DeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteContact (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteContact, filled in on first use.
		/// </summary>
		static IntPtr id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for fetchExternalFrom. It carries a string, a filter object and a
		/// contacts listener.
		/// </summary>
		static Delegate cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the fetchExternalFrom delegate, building it only on the first request.
		/// </summary>
		static Delegate GetFetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Entry from Java into FetchExternalFrom. The filter and listener handles are turned into
		/// managed peers with DoNotTransfer, because Java still owns those references.
		/// </summary>
		static void n_FetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The filter arrives as a Java object, so it goes through GetObject like the listener
			// rather than being copied.
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFrom (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchExternalFrom, resolved on the first call of FetchExternalFrom.
		/// </summary>
		static IntPtr id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;

		/// <summary>
		/// Cached delegate for fetchExternalFromAll, which takes a filter and a listener with no
		/// source string.
		/// </summary>
		static Delegate cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the fetchExternalFromAll delegate once on demand.
		/// </summary>
		static Delegate GetFetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for fetchExternalFromAll. It wraps both object handles and
		/// forwards them to the virtual method.
		/// </summary>
		static void n_FetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFromAll (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchExternalFromAll, set lazily in FetchExternalFromAll.
		/// </summary>
		static IntPtr id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;

		/// <summary>
		/// Cached delegate for getAllUsingApplication, mapping one string handle to a returned list
		/// handle.
		/// </summary>
		static Delegate cb_getAllUsingApplication_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the getAllUsingApplication delegate on first use.
		/// </summary>
		static Delegate GetGetAllUsingApplication_Ljava_lang_String_Handler ()
		{
			if (cb_getAllUsingApplication_Ljava_lang_String_ == null)
				cb_getAllUsingApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllUsingApplication_Ljava_lang_String_);
			return cb_getAllUsingApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getAllUsingApplication on a managed-backed object. It copies the
		/// string, calls the virtual method, and returns the list as a new local Java list
		/// reference.
		/// </summary>
		static IntPtr n_GetAllUsingApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.GetAllUsingApplication (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAllUsingApplication, set on the first call of GetAllUsingApplication.
		/// </summary>
		static IntPtr id_getAllUsingApplication_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for getContactByRaveId, which maps one string handle to a contact
		/// handle.
		/// </summary>
		static Delegate cb_getContactByRaveId_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getContactByRaveId delegate.
		/// </summary>
		static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
		{
			if (cb_getContactByRaveId_Ljava_lang_String_ == null)
				cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactByRaveId_Ljava_lang_String_);
			return cb_getContactByRaveId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for getContactByRaveId. The returned contact is turned into a
		/// local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getContactByRaveId, resolved on first use.
		/// </summary>
		static IntPtr id_getContactByRaveId_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for inviteToAppVia. It carries a string, a contact list, a second string
		/// and a completion listener.
		/// </summary>
		static Delegate cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the inviteToAppVia delegate, creating it on the first request.
		/// </summary>
		static Delegate GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry from Java into InviteToAppVia. It copies both strings, wraps the contact list and
		/// finds the listener peer, all without taking ownership, then calls the virtual method.
		/// </summary>
		static void n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.InviteToAppVia (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for inviteToAppVia, filled in by the first call of InviteToAppVia.
		/// </summary>
		static IntPtr id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for isFriendSyncEnabled. Its Func returns bool, because a JNI boolean
		/// result needs no handle conversion.
		/// </summary>
		static Delegate cb_isFriendSyncEnabled_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the isFriendSyncEnabled delegate once.
		/// </summary>
		static Delegate GetIsFriendSyncEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isFriendSyncEnabled_Ljava_lang_String_ == null)
				cb_isFriendSyncEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFriendSyncEnabled_Ljava_lang_String_);
			return cb_isFriendSyncEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for isFriendSyncEnabled. It copies the string argument and
		/// returns the C# method's bool straight to Java.
		/// </summary>
		static bool n_IsFriendSyncEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFriendSyncEnabled (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for isFriendSyncEnabled, set on the first call of IsFriendSyncEnabled.
		/// </summary>
		static IntPtr id_isFriendSyncEnabled_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for setPhoneBookAutoUpdate. Its only argument is a JNI boolean, so the
		/// delegate takes a plain bool.
		/// </summary>
		static Delegate cb_setPhoneBookAutoUpdate_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setPhoneBookAutoUpdate delegate named by the Register attribute
		/// below.
		/// </summary>
		static Delegate GetSetPhoneBookAutoUpdate_ZHandler ()
		{
			if (cb_setPhoneBookAutoUpdate_Z == null)
				cb_setPhoneBookAutoUpdate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPhoneBookAutoUpdate_Z);
			return cb_setPhoneBookAutoUpdate_Z;
		}

		/// <summary>
		/// Runs when Java calls setPhoneBookAutoUpdate on a managed-backed object. The bool needs
		/// no conversion and is passed on as is.
		/// </summary>
		static void n_SetPhoneBookAutoUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPhoneBookAutoUpdate (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls the Java setPhoneBookAutoUpdate with a primitive boolean. Nothing is allocated, so
		/// no finally block is needed to free references.
		/// </summary>
		[Register ("setPhoneBookAutoUpdate", "(Z)V", "GetSetPhoneBookAutoUpdate_ZHandler")]
		public virtual unsafe void SetPhoneBookAutoUpdate (bool p0)
		{
			if (id_setPhoneBookAutoUpdate_Z == IntPtr.Zero)
				id_setPhoneBookAutoUpdate_Z = JNIEnv.GetMethodID (class_ref, "setPhoneBookAutoUpdate", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setPhoneBookAutoUpdate_Z, new JValue (p0));
		}

		/// <summary>
		/// Method ID for setPhoneBookAutoUpdate, resolved on the first call.
		/// </summary>
		static IntPtr id_setPhoneBookAutoUpdate_Z;

		/// <summary>
		/// Cached delegate for startFriendSyncFor, taking a string handle and a completion listener
		/// handle.
		/// </summary>
		static Delegate cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the startFriendSyncFor delegate on the first request.
		/// </summary>
		static Delegate GetStartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for startFriendSyncFor. It copies the string and wraps the
		/// listener before calling the virtual method.
		/// </summary>
		static void n_StartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartFriendSyncFor (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for startFriendSyncFor, set lazily by StartFriendSyncFor.
		/// </summary>
		static IntPtr id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for stopFriendSyncFor, which takes one string handle.
		/// </summary>
		static Delegate cb_stopFriendSyncFor_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the stopFriendSyncFor delegate, creating it once.
		/// </summary>
		static Delegate GetStopFriendSyncFor_Ljava_lang_String_Handler ()
		{
			if (cb_stopFriendSyncFor_Ljava_lang_String_ == null)
				cb_stopFriendSyncFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopFriendSyncFor_Ljava_lang_String_);
			return cb_stopFriendSyncFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java into StopFriendSyncFor. The string is copied, so the Java caller keeps
		/// native_p0.
		/// </summary>
		static void n_StopFriendSyncFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopFriendSyncFor (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_stopFriendSyncFor_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for tryFriendsSync. Its signature mixes handles and a bool: string
		/// handle, plain bool, listener handle.
		/// </summary>
		static Delegate cb_tryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the tryFriendsSync delegate on first use.
		/// </summary>
		static Delegate GetTryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_tryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_TryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_);
			return cb_tryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for tryFriendsSync. Only the string and the listener need
		/// conversion. The bool in the middle is passed straight through to TryFriendsSync.
		/// </summary>
		static void n_TryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TryFriendsSync (p0, p1, p2);
		}
		#pragma warning restore 0169

		static IntPtr id_tryFriendsSync_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for updateAll, which takes only a completion listener handle.
		/// </summary>
		static Delegate cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the updateAll delegate.
		/// </summary>
		static Delegate GetUpdateAll_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAll_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Runs when Java calls updateAll on a managed-backed object. It wraps the listener and
		/// calls the virtual UpdateAll.
		/// </summary>
		static void n_UpdateAll_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAll (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateAll, set on the first call of UpdateAll.
		/// </summary>
		static IntPtr id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for updateAllUsingApplication, taking a string handle and a listener
		/// handle.
		/// </summary>
		static Delegate cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the updateAllUsingApplication delegate once.
		/// </summary>
		static Delegate GetUpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for updateAllUsingApplication. It copies the string and wraps the
		/// listener.
		/// </summary>
		static void n_UpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingApplication (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateAllUsingApplication, resolved on first use.
		/// </summary>
		static IntPtr id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for updateAllUsingThisApplication, which takes a single listener handle.
		/// </summary>
		static Delegate cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the updateAllUsingThisApplication delegate, creating it on the first request.
		/// </summary>
		static Delegate GetUpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry from Java into UpdateAllUsingThisApplication. Only the listener handle needs to be
		/// wrapped.
		/// </summary>
		static void n_UpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingThisApplication (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateAllUsingThisApplication, set lazily.
		/// </summary>
		static IntPtr id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for updateFacebook, which takes a single listener handle.
		/// </summary>
		static Delegate cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the updateFacebook delegate.
		/// </summary>
		static Delegate GetUpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for updateFacebook. It wraps the listener and forwards it to the
		/// virtual method.
		/// </summary>
		static void n_UpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveContactsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFacebook (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateFacebook, resolved on the first call.
		/// </summary>
		static IntPtr id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;


		/// <summary>
		/// Method ID used by TryFriendsSync below, resolved with the descriptor given in its
		/// GetMethodID call.
		/// </summary>
		static IntPtr id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the Java tryFriendsSync with a string, a boolean and a completion listener. Only
		/// the string needs a local reference. The bool goes as a primitive and the listener
		/// through its existing handle.
		/// </summary>
		[Register ("tryFriendsSync", "(Ljava/lang/String;ZLco/ravesocial/sdk/RaveCompletionListener;)V", "GetTryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void TryFriendsSync (string p0, bool p1, IRaveCompletionListener p2)
		{
			if (id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tryFriendsSync", "(Ljava/lang/String;ZLco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JValue(p1) passes the bool as a JNI boolean. The listener goes as its Java
				// object handle.
				JNIEnv.CallVoidMethod (Handle, id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Runs even if the Java method throws, so the string's local reference does not
				// pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java updateFacebook, passing the listener by its object handle. No local
		/// references are made here, so there is nothing to free.
		/// </summary>
		[Register ("updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateFacebook (IRaveCompletionListener p0)
		{
			if (id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java updateAllUsingThisApplication with the listener only. The ID is looked up
		/// once and reused.
		/// </summary>
		[Register ("updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateAllUsingThisApplication (IRaveCompletionListener p0)
		{
			if (id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java updateAllUsingApplication with a string and a listener. The string is
		/// copied into a new local reference that the finally block deletes.
		/// </summary>
		[Register ("updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateAllUsingApplication (string p0, IRaveCompletionListener p1)
		{
			if (id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java updateAll with just the listener, through the cached ID.
		/// </summary>
		[Register ("updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAll_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateAll (IRaveCompletionListener p0)
		{
			if (id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java stopFriendSyncFor with one string. It makes a local reference for the
		/// string and frees it after the call, whether the call returns or throws.
		/// </summary>
		[Register ("stopFriendSyncFor", "(Ljava/lang/String;)V", "GetStopFriendSyncFor_Ljava_lang_String_Handler")]
		public virtual unsafe void StopFriendSyncFor (string p0)
		{
			if (id_stopFriendSyncFor_Ljava_lang_String_ == IntPtr.Zero)
				id_stopFriendSyncFor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopFriendSyncFor", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_stopFriendSyncFor_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java startFriendSyncFor with a string and a listener. The string's local
		/// reference lasts only for the duration of the call.
		/// </summary>
		[Register ("startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetStartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void StartFriendSyncFor (string p0, IRaveCompletionListener p1)
		{
			if (id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the Java isFriendSyncEnabled result for the given string as a C# bool.
		/// </summary>
		[Register ("isFriendSyncEnabled", "(Ljava/lang/String;)Z", "GetIsFriendSyncEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsFriendSyncEnabled (string p0)
		{
			if (id_isFriendSyncEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isFriendSyncEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFriendSyncEnabled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The return sits inside try, so the finally block runs after the boolean has been
				// read and before control leaves the method.
				return JNIEnv.CallBooleanMethod (Handle, id_isFriendSyncEnabled_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java inviteToAppVia. The two strings and the contact list each get a new local
		/// reference, and the listener goes through its existing handle.
		/// </summary>
		[Register ("inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void InviteToAppVia (string p0, IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, IRaveCompletionListener p3)
		{
			if (id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed contact list is turned into a Java list. Its local reference is freed in
			// the finally block together with both strings.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Returns the contact the Java getContactByRaveId gives for the string.
		/// </summary>
		[Register ("getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;", "GetGetContactByRaveId_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveContact GetContactByRaveId (string p0)
		{
			if (id_getContactByRaveId_Ljava_lang_String_ == IntPtr.Zero)
				id_getContactByRaveId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef hands the returned local reference to GetObject. The managed
				// wrapper then owns it and the method does not delete it.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod (Handle, id_getContactByRaveId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the Java getAllUsingApplication result for the given string as a managed list of
		/// contacts.
		/// </summary>
		[Register ("getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllUsingApplication_Ljava_lang_String_Handler")]
		public virtual unsafe IList<global::CO.Valmelia.Sdk.Core.IRaveContact> GetAllUsingApplication (string p0)
		{
			if (id_getAllUsingApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllUsingApplication_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The list handle from Java is wrapped with TransferLocalRef. The string's local
				// reference is deleted afterwards in the finally block.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllUsingApplication_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java fetchExternalFromAll. The filter and the listener are both Java-backed
		/// objects passed by handle, so nothing is allocated or freed.
		/// </summary>
		[Register ("fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler")]
		public virtual unsafe void FetchExternalFromAll (global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1)
		{
			if (id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Calls the Java fetchExternalFrom with a string, a filter and a listener. Only the string
		/// needs a temporary local reference.
		/// </summary>
		[Register ("fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler")]
		public virtual unsafe void FetchExternalFrom (string p0, global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2)
		{
			if (id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java deleteContact with a string and a listener. The string's local reference
		/// is released in the finally block.
		/// </summary>
		[Register ("deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DeleteContact (string p0, IRaveCompletionListener p1)
		{
			if (id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java createContactInstance with four strings and returns the resulting
		/// contact.
		/// </summary>
		[Register ("createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;", "GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveContact CreateContactInstance (string p0, string p1, string p2, string p3)
		{
			if (id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;");
			// All four strings are turned into local references before the try. The finally block
			// deletes each one after the Java call has returned or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The contact comes back as a local reference owned by the wrapper that GetObject
				// returns.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod (Handle, id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Calls the Java addPhoneBookContactsByEmail with a list of strings and a completion
		/// listener.
		/// </summary>
		[Register ("addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AddPhoneBookContactsByEmail (IList<string> p0, IRaveCompletionListener p1)
		{
			if (id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The managed string list is turned into a new Java list reference. It must be deleted
			// after the call, which the finally block does.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java addContactsByUsername with a list of strings and a listener. It uses the
		/// same conversion and cleanup as AddPhoneBookContactsByEmail.
		/// </summary>
		[Register ("addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AddContactsByUsername (IList<string> p0, IRaveCompletionListener p1)
		{
			if (id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Converts the username list to a Java list handle, which is valid only until the
			// finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
