/*
 * Wraps a Java object that implements co.valmelia.sdk.core.RaveContactsManager so managed code can
 * use it through the IRaveContactsManager interface. It also supplies the static entry points
 * through which calls from Java reach a managed implementation of that interface. Each interface
 * member appears as a pair. A public member resolves a JNI method ID on the instance's runtime
 * class, marshals its arguments into JValue slots and calls into Java. A static n_ method, reached
 * through a lazily built and cached delegate, unwraps the JNI handles and calls the managed
 * member. The constructor must run first because it captures the class reference that every
 * method-ID lookup needs, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveContactsManager", DoNotGenerateAcw=true)]
	internal class IRaveContactsManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveContactsManager {
		/// <summary>
		/// Looked up once, when the type is first initialized, and shared by all instances. Its
		/// only use is the type check in Validate, against the interface class named in the
		/// Register attribute.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveContactsManager");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and released in Dispose. Every id_ field is resolved against it, so members
		/// need it to be non-zero and must not be used after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as IRaveContactsManager.
		/// Java.Lang.Object.GetObject picks the wrapper and handles the reference according to
		/// transfer; the new modifier hides the base class's static GetObject.
		/// </summary>
		public static new IRaveContactsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveContactsManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before the handle is
		/// stored in the base object. A handle that is not a RaveContactsManager instance stops
		/// construction with an InvalidCastException, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the Java class that was actually found. For example, a
			// java.lang.String handle is reported as 'java.lang.String' against
			// 'co.valmelia.sdk.core.RaveContactsManager'.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveContactsManager"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference this wrapper owns before the base class disposes the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check here and the reset below make a second Dispose skip the delete
			// instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class then deals with the instance reference according to the ownership it
			// was given at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapper for an existing Java object. Validate has already checked the type,
		/// the base constructor has stored the handle with the given ownership, and the body then
		/// captures the object's runtime class.
		/// </summary>
		public IRaveContactsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the class of the actual implementing object, not the
			// interface, as a local reference that is valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so that class_ref stays valid for later calls, after
			// this frame has ended.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is not needed once the global one exists. Deleting it keeps the JNI
			// local reference table from filling up when many wrappers are built within one frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the runtime class captured in the constructor to the Java.Lang.Object base as
		/// this wrapper's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the invoker itself as the managed type that matches that class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactsManagerInvoker); }
		}

		/// <summary>
		/// Static caches for the delegates built by the Get...Handler methods, one cache per
		/// interface member. Each starts as null and, once set, is reused by every instance. The
		/// suffix of each name encodes the Java parameter types; for example, _Ljava_lang_String_
		/// stands for one String parameter.
		/// </summary>
		static Delegate cb_getAll;
		static Delegate cb_getAllUsingThisApplication;
		static Delegate cb_getFacebook;
		static Delegate cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		static Delegate cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		static Delegate cb_getAllUsingApplication_Ljava_lang_String_;
		static Delegate cb_getContactByRaveId_Ljava_lang_String_;
		static Delegate cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_isFriendSyncEnabled_Ljava_lang_String_;
		static Delegate cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_stopFriendSyncFor_Ljava_lang_String_;
		static Delegate cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the Java-to-managed path of getAll. It is built through
		/// JNINativeWrapper.CreateDelegate on the first request and kept in cb_getAll.
		/// </summary>
		static Delegate GetGetAllHandler ()
		{
			// No lock guards this check, so concurrent first calls may each create a delegate.
			// Whichever assignment lands last stays cached, and every one of them wraps the same
			// n_GetAll.
			if (cb_getAll == null)
				cb_getAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAll);
			return cb_getAll;
		}

		/// <summary>
		/// Called with the JNI environment and the Java object's handle. It finds or creates the
		/// managed object for that handle and returns that object's All list to Java.
		/// </summary>
		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this is a reference owned by the Java caller's
			// frame, so the managed peer must not delete it.
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local reference, which is returned to Java as
			// the method's result.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.All);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAll on class_ref. Zero means it has not been looked up yet; once set,
		/// it is reused by later reads on this instance only.
		/// </summary>
		IntPtr id_getAll;
		/// <summary>
		/// Each read calls getAll on the Java object. Only the method ID is cached, so two reads
		/// return two separately wrapped lists.
		/// </summary>
		public global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> All {
			get {
				// The descriptor ()Ljava/util/List; means no parameters and a java.util.List
				// result. It has to match the Java method exactly, or the lookup fails.
				if (id_getAll == IntPtr.Zero)
					id_getAll = JNIEnv.GetMethodID (class_ref, "getAll", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapping JavaList, which takes over releasing it. That is why no DeleteLocalRef
				// follows.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAll), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for getAllUsingThisApplication, in the same way as
		/// GetGetAllHandler.
		/// </summary>
		static Delegate GetGetAllUsingThisApplicationHandler ()
		{
			if (cb_getAllUsingThisApplication == null)
				cb_getAllUsingThisApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllUsingThisApplication);
			return cb_getAllUsingThisApplication;
		}

		/// <summary>
		/// Unwraps the Java caller without taking ownership of its reference and returns the
		/// managed AllUsingThisApplication list.
		/// </summary>
		static IntPtr n_GetAllUsingThisApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list goes back to Java as a fresh local reference, exactly as in n_GetAll.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.AllUsingThisApplication);
		}
#pragma warning restore 0169

		IntPtr id_getAllUsingThisApplication;
		/// <summary>
		/// Mirrors All: it has its own cached method ID, makes a call with no arguments, and gets a
		/// list result whose local reference is transferred to the wrapper.
		/// </summary>
		public global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> AllUsingThisApplication {
			get {
				if (id_getAllUsingThisApplication == IntPtr.Zero)
					id_getAllUsingThisApplication = JNIEnv.GetMethodID (class_ref, "getAllUsingThisApplication", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAllUsingThisApplication), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getFacebook, built on the first request.
		/// </summary>
		static Delegate GetGetFacebookHandler ()
		{
			if (cb_getFacebook == null)
				cb_getFacebook = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebook);
			return cb_getFacebook;
		}

		/// <summary>
		/// Returns the managed implementation's Facebook list to Java as a new local list
		/// reference.
		/// </summary>
		static IntPtr n_GetFacebook (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.Facebook);
		}
#pragma warning restore 0169

		IntPtr id_getFacebook;
		/// <summary>
		/// Same shape as All, but calls getFacebook on the Java object on every read.
		/// </summary>
		public global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> Facebook {
			get {
				if (id_getFacebook == IntPtr.Zero)
					id_getFacebook = JNIEnv.GetMethodID (class_ref, "getFacebook", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFacebook), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for addContactsByUsername. Its Action type takes the environment,
		/// this and two argument handles, and returns nothing, matching the void Java method.
		/// </summary>
		static Delegate GetAddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Turns the Java List of strings and the completion listener into managed objects and
		/// forwards them to the managed AddContactsByUsername.
		/// </summary>
		static void n_AddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is wrapped without taking ownership, because the reference belongs to the
			// Java caller.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped the same way, so the managed implementation receives the
			// same Java listener object that the caller passed.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddContactsByUsername (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for addContactsByUsername, resolved on the first call.
		/// </summary>
		IntPtr id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls addContactsByUsername on the Java object with the names in p0 and the listener p1.
		/// </summary>
		public unsafe void AddContactsByUsername (global::System.Collections.Generic.IList<string> p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// ToLocalJniHandle creates a local reference to a Java list built from p0. This method
			// owns that reference and deletes it after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// Two JValue slots on the stack, one for each Java parameter in descriptor order. They
			// only need to live until CallVoidMethod returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The listener is passed by its existing handle, so no new reference is created for it
			// and none is deleted afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Deleted only after the call, because Java reads the list during the call. Deleting
			// it earlier would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for addPhoneBookContactsByEmail, with the same shape as the username
		/// variant.
		/// </summary>
		static Delegate GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unwraps the caller, the List of email strings and the listener, then forwards them to
		/// the managed AddPhoneBookContactsByEmail.
		/// </summary>
		static void n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPhoneBookContactsByEmail (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Marshals the same way as AddContactsByUsername. A temporary Java list is made for p0,
		/// the listener is passed by handle, and the list reference is deleted once the void call
		/// returns.
		/// </summary>
		public unsafe void AddPhoneBookContactsByEmail (global::System.Collections.Generic.IList<string> p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for createContactInstance. Its Func type carries four string handles
		/// plus the environment and this, and returns the new contact's handle.
		/// </summary>
		static Delegate GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads four Java strings into managed strings, asks the managed implementation for a
		/// contact, and returns that contact to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string; DoNotTransfer
			// leaves the caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the contact's Java object,
			// which becomes the return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateContactInstance (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		IntPtr id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates a contact through the Java object from four strings, passed in the order p0 to
		/// p3 as the four String parameters.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveContact CreateContactInstance (string p0, string p1, string p2, string p3)
		{
			if (id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;");
			// Each NewString makes a Java string plus a local reference that this method must
			// delete. All four are alive together during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Four slots, one for each String parameter in the descriptor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			// The returned contact reference is adopted by the managed wrapper through
			// TransferLocalRef, so only the four argument strings need deleting below.
			global::CO.Valmelia.Sdk.Core.IRaveContact __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument strings are deleted only after CallObjectMethod has returned, since
			// Java reads them during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for deleteContact.
		/// </summary>
		static Delegate GetDeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java deleteContact call, which carries one string and a listener, to the
		/// managed DeleteContact.
		/// </summary>
		static void n_DeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteContact (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Asks the Java object to delete the contact identified by the string p0, passing p1 as
		/// the completion listener.
		/// </summary>
		public unsafe void DeleteContact (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Temporary Java string for p0, released once the void call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The listener is passed by its existing handle, so there is no reference of its own
			// to free.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for fetchExternalFrom. Its Action type carries three argument
		/// handles: the string, the filter and the listener.
		/// </summary>
		static Delegate GetFetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Unwraps the source string, the filter and the contacts listener and forwards them to the
		/// managed FetchExternalFrom.
		/// </summary>
		static void n_FetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java nested type RaveContactsManager$RaveContactsFilter appears in managed code
			// as the class RaveContactsManagerRaveContactsFilter, while the nested listener type
			// maps to an interface.
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFrom (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		/// <summary>
		/// Calls fetchExternalFrom with the string p0, the filter p1 and the listener p2. Only the
		/// string needs a temporary reference, because the filter and listener are passed by their
		/// own handles.
		/// </summary>
		public unsafe void FetchExternalFrom (string p0, global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2)
		{
			if (id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
			// The string is the only reference created here, so it is the only one deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for fetchExternalFromAll. That method takes no source string, so it has
		/// one argument handle fewer than fetchExternalFrom.
		/// </summary>
		static Delegate GetFetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Unwraps the filter and listener and forwards them to the managed FetchExternalFromAll.
		/// </summary>
		static void n_FetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFromAll (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		/// <summary>
		/// Works like FetchExternalFrom but without the source string. Both arguments are existing
		/// Java objects passed by handle, so this call creates and frees no local references.
		/// </summary>
		public unsafe void FetchExternalFromAll (global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1)
		{
			if (id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getAllUsingApplication. Unlike AllUsingThisApplication, this member
		/// takes an application string and is a method rather than a property.
		/// </summary>
		static Delegate GetGetAllUsingApplication_Ljava_lang_String_Handler ()
		{
			if (cb_getAllUsingApplication_Ljava_lang_String_ == null)
				cb_getAllUsingApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllUsingApplication_Ljava_lang_String_);
			return cb_getAllUsingApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument, calls the managed GetAllUsingApplication, and returns the
		/// list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAllUsingApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.GetAllUsingApplication (p0));
		}
#pragma warning restore 0169

		IntPtr id_getAllUsingApplication_Ljava_lang_String_;
		/// <summary>
		/// Fetches from the Java object the contact list for the application given by p0.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> GetAllUsingApplication (string p0)
		{
			if (id_getAllUsingApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllUsingApplication_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;");
			// Traced for p0 = "app": one string reference is made and one JValue slot holds it.
			// CallObjectMethod then returns a list reference that FromJniHandle adopts, and only
			// the string reference is deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAllUsingApplication_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getContactByRaveId.
		/// </summary>
		static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
		{
			if (cb_getContactByRaveId_Ljava_lang_String_ == null)
				cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactByRaveId_Ljava_lang_String_);
			return cb_getContactByRaveId_Ljava_lang_String_;
		}

		/// <summary>
		/// Looks up a contact by the string id on the managed implementation and returns it to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
		}
#pragma warning restore 0169

		IntPtr id_getContactByRaveId_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object for the contact with id p0. The result is wrapped as an
		/// IRaveContact through GetObject, which takes over the returned local reference; the id
		/// string is freed after the call.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveContact GetContactByRaveId (string p0)
		{
			if (id_getContactByRaveId_Ljava_lang_String_ == IntPtr.Zero)
				id_getContactByRaveId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::CO.Valmelia.Sdk.Core.IRaveContact __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getContactByRaveId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for inviteToAppVia. Its Action type carries four argument handles: a
		/// string, a list, a string and a listener.
		/// </summary>
		static Delegate GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unwraps, in parameter order, the first string, the Java list of contacts, the second
		/// string and the listener, then forwards them to the managed InviteToAppVia.
		/// </summary>
		static void n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The contact list is wrapped without taking ownership, because the reference stays
			// with the Java caller.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.InviteToAppVia (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls inviteToAppVia on the Java object. p0 and p2 are strings, p1 is the list of
		/// contacts, and p3 is the completion listener.
		/// </summary>
		public unsafe void InviteToAppVia (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed contact list becomes a temporary Java list, made between the two string
			// references, so three local references are alive during the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// Only the listener is passed by its own handle; the other three slots hold
			// temporaries.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// All three temporaries are deleted after the call. Their order among themselves does
			// not matter, but every one of them must come after CallVoidMethod.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for isFriendSyncEnabled. Its Func returns bool, so the Java boolean
		/// result passes back without any reference.
		/// </summary>
		static Delegate GetIsFriendSyncEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isFriendSyncEnabled_Ljava_lang_String_ == null)
				cb_isFriendSyncEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFriendSyncEnabled_Ljava_lang_String_);
			return cb_isFriendSyncEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the string argument to the managed IsFriendSyncEnabled and returns its bool
		/// straight to Java.
		/// </summary>
		static bool n_IsFriendSyncEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsFriendSyncEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_isFriendSyncEnabled_Ljava_lang_String_;
		/// <summary>
		/// Asks the Java object whether friend sync is enabled for the value given in p0.
		/// </summary>
		public unsafe bool IsFriendSyncEnabled (string p0)
		{
			if (id_isFriendSyncEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isFriendSyncEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFriendSyncEnabled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod yields a plain bool, so the result holds no reference. It is
			// stored first so the string can be deleted before returning. Traced: the first call
			// with p0 = "x" resolves and caches the ID, creates one string reference, gets true,
			// deletes the string and returns true. A later call skips the lookup.
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFriendSyncEnabled_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for startFriendSyncFor.
		/// </summary>
		static Delegate GetStartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unwraps the string and the listener and forwards them to the managed StartFriendSyncFor.
		/// </summary>
		static void n_StartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartFriendSyncFor (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls startFriendSyncFor on the Java object for the value in p0, passing p1 as the
		/// completion listener.
		/// </summary>
		public unsafe void StartFriendSyncFor (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the temporary string once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for stopFriendSyncFor. Its Action type has a single argument handle,
		/// because the Java method takes no listener.
		/// </summary>
		static Delegate GetStopFriendSyncFor_Ljava_lang_String_Handler ()
		{
			if (cb_stopFriendSyncFor_Ljava_lang_String_ == null)
				cb_stopFriendSyncFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopFriendSyncFor_Ljava_lang_String_);
			return cb_stopFriendSyncFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the string to the managed StopFriendSyncFor.
		/// </summary>
		static void n_StopFriendSyncFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopFriendSyncFor (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopFriendSyncFor_Ljava_lang_String_;
		/// <summary>
		/// Calls stopFriendSyncFor for p0 on the Java object. Unlike StartFriendSyncFor, it takes
		/// no listener argument and returns nothing.
		/// </summary>
		public unsafe void StopFriendSyncFor (string p0)
		{
			if (id_stopFriendSyncFor_Ljava_lang_String_ == IntPtr.Zero)
				id_stopFriendSyncFor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopFriendSyncFor", "(Ljava/lang/String;)V");
			// One temporary string reference, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stopFriendSyncFor_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for updateAll, whose only argument is a completion listener.
		/// </summary>
		static Delegate GetUpdateAll_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAll_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unwraps the listener and forwards it to the managed UpdateAll.
		/// </summary>
		static void n_UpdateAll_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAll (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls updateAll on the Java object with p0 as the listener. There are no strings or
		/// lists to convert, so nothing is created or freed here.
		/// </summary>
		public unsafe void UpdateAll (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// One JValue slot, holding the listener's own handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for updateAllUsingApplication.
		/// </summary>
		static Delegate GetUpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unwraps the application string and the listener and forwards them to the managed
		/// UpdateAllUsingApplication.
		/// </summary>
		static void n_UpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingApplication (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Marshals the same way as StartFriendSyncFor: a temporary string for p0 that is deleted
		/// after the call, and the listener p1 passed by handle.
		/// </summary>
		public unsafe void UpdateAllUsingApplication (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for updateAllUsingThisApplication.
		/// </summary>
		static Delegate GetUpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards the listener to the managed UpdateAllUsingThisApplication.
		/// </summary>
		static void n_UpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingThisApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Like UpdateAll, it has one listener argument passed by handle and no references to free,
		/// but it calls updateAllUsingThisApplication.
		/// </summary>
		public unsafe void UpdateAllUsingThisApplication (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for updateFacebook, built on the first request like the others.
		/// </summary>
		static Delegate GetUpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards the listener to the managed UpdateFacebook.
		/// </summary>
		static void n_UpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFacebook (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls updateFacebook with p0 as the listener. Like UpdateAll, it creates no local
		/// references, so nothing needs releasing after the call.
		/// </summary>
		public unsafe void UpdateFacebook (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

	}
}
