/*
 * Wraps an existing Java contacts-manager object so managed code can call it through the
 * IRaveContactsManager interface, and also provides the static entry points through which Java
 * calls reach a managed implementation of that interface. Managed-to-Java calls go through the
 * public members: each looks up a JNI method ID on first use and caches it against the
 * per-instance class_ref, converts arguments to JNI handles in a stack-allocated JValue array,
 * invokes the Java method on Handle and frees the local references it created. Java-to-managed
 * calls arrive at the static n_ methods, which resolve the managed object behind the Java this
 * pointer, wrap the raw argument handles as managed strings, lists and listeners, forward to the
 * interface member and turn any result back into a new local handle. The constructor validates the
 * handle against the Java type before anything else, and Dispose releases the class reference
 * before the base wrapper is torn down.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CO.Valmelia.Sdk.Core
{	
	/// <summary>
	/// Maps this managed class to the Java type named in the attribute. DoNotGenerateAcw asks the
	/// build not to generate a Java callable wrapper for it, which fits a class whose instances are
	/// always built around an existing Java handle passed to the constructor.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveContactsManager", DoNotGenerateAcw=true)]
	internal class IRaveContactsManagerInvoker : Java.Lang.Object, CO.Valmelia.Sdk.Core.IRaveContactsManager, IJavaObject

	{
		/// <summary>
		/// Class reference looked up once, when the type's static fields are initialised, and
		/// shared by every instance. Validate is its only reader: it is the fixed target type that
		/// incoming handles are checked against. Nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveContactsManager");

		/// <summary>
		/// Global reference to the runtime class of this particular Java object, which can be a
		/// more specific class than the one in java_class_ref. Every method-ID lookup below goes
		/// through it. It is IntPtr.Zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument list, so a handle of the wrong Java
		/// type throws InvalidCastException before the base class has taken the handle under the
		/// given transfer mode.
		/// </summary>
		public IRaveContactsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls from other frames or
			// threads can still use it. The local is then deleted at once so it does not keep a
			// slot in the local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports class_ref, the object's own runtime class, to the Java.Lang.Object base rather
		/// than the static type held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that goes with ThresholdClass: the invoker type itself, not the
		/// interface it implements.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactsManagerInvoker); }
		}

		/// <summary>
		/// Turns a raw handle into the managed interface through the generic
		/// Java.Lang.Object.GetObject. The transfer value says whether the caller's reference is
		/// handed over or stays with the caller.
		/// </summary>
		public static IRaveContactsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IRaveContactsManager> (handle, transfer);
		}

		/// <summary>
		/// Guard used only by the constructor. Example: given a handle to a java.lang.String,
		/// IsInstanceOf returns false and the exception message names java.lang.String as the
		/// source class and the Java contacts-manager type as the target. A matching handle is
		/// returned unchanged so it flows straight into the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveContactsManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the cached global class reference only when one is held, then zeroes the field
		/// so a second Dispose cannot delete it twice. base.Dispose runs last and deals with the
		/// object's own Handle. The id_ method-ID fields need no release, because JNI method IDs
		/// are not references.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Delegate for the Java-to-managed path of getAll. It sits in a static field, so one
		/// delegate serves all instances, and it stays null until GetGetAllHandler first runs.
		/// </summary>
		static Delegate cb_getAll;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns that same instance on
		/// every later request. The cast fixes its native shape: two IntPtrs in (the JNI
		/// environment and the Java this) and one IntPtr out (the list handle returned to Java).
		/// </summary>
		static Delegate GetGetAllHandler ()
		{
			if (cb_getAll == null)
				cb_getAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAll);
			return cb_getAll;
		}

		/// <summary>
		/// Native-callable side of getAll. DoNotTransfer leaves native__this owned by the Java
		/// caller. The managed All getter supplies the contacts, and ToLocalJniHandle produces a
		/// new local reference that becomes the JNI return value, for the Java side to own.
		/// </summary>
		static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.All);
		}
#pragma warning restore 0169
		/// <summary>
		/// JNI method ID cached per instance. Zero means it has not yet been looked up against
		/// class_ref.
		/// </summary>
		IntPtr id_getAll;
		/// <summary>
		/// Reads the Java getAll list. The signature ()Ljava/util/List; means no parameters and a
		/// java.util.List result. CallObjectMethod returns a local reference, and TransferLocalRef
		/// hands it to the JavaList wrapper, which is why no DeleteLocalRef follows. Every read of
		/// All makes a fresh JNI call; the list itself is not cached.
		/// </summary>
		public IList<global::CO.Valmelia.Sdk.Core.IRaveContact> All {
			get {
				if (id_getAll == IntPtr.Zero)
					id_getAll = JNIEnv.GetMethodID (class_ref, "getAll", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAll), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static callback delegate for getAllUsingThisApplication, built lazily in the same way as
		/// the getAll one and shared by all instances.
		/// </summary>
		static Delegate cb_getAllUsingThisApplication;
#pragma warning disable 0169
		static Delegate GetGetAllUsingThisApplicationHandler ()
		{
			if (cb_getAllUsingThisApplication == null)
				cb_getAllUsingThisApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllUsingThisApplication);
			return cb_getAllUsingThisApplication;
		}

		/// <summary>
		/// Forwards a Java call to the managed AllUsingThisApplication getter and returns its list
		/// as a new local Java list handle.
		/// </summary>
		static IntPtr n_GetAllUsingThisApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.AllUsingThisApplication);
		}
#pragma warning restore 0169
		IntPtr id_getAllUsingThisApplication;
		/// <summary>
		/// Same shape as All, but bound to getAllUsingThisApplication. GetMethodID matches on both
		/// the name and the signature string, so a Java method with the same name and a different
		/// return type would not be bound; the lookup fails instead.
		/// </summary>
		public IList<global::CO.Valmelia.Sdk.Core.IRaveContact> AllUsingThisApplication {
			get {
				if (id_getAllUsingThisApplication == IntPtr.Zero)
					id_getAllUsingThisApplication = JNIEnv.GetMethodID (class_ref, "getAllUsingThisApplication", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllUsingThisApplication), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static callback delegate for getFacebook, created on first request by
		/// GetGetFacebookHandler.
		/// </summary>
		static Delegate cb_getFacebook;
#pragma warning disable 0169
		static Delegate GetGetFacebookHandler ()
		{
			if (cb_getFacebook == null)
				cb_getFacebook = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebook);
			return cb_getFacebook;
		}

		/// <summary>
		/// Reverse path for getFacebook: the managed Facebook getter's IList of contacts is
		/// converted back into a local Java list handle and returned.
		/// </summary>
		static IntPtr n_GetFacebook (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.Facebook);
		}
#pragma warning restore 0169
		IntPtr id_getFacebook;
		/// <summary>
		/// The IRaveContact element type comes from this declaration. The JNI signature only
		/// promises a java.util.List, so nothing in the call itself checks what kind of elements
		/// the list holds.
		/// </summary>
		public IList<global::CO.Valmelia.Sdk.Core.IRaveContact> Facebook {
			get {
				if (id_getFacebook == IntPtr.Zero)
					id_getFacebook = JNIEnv.GetMethodID (class_ref, "getFacebook", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFacebook), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of addContactsByUsername.
		/// </summary>
		static Delegate cb_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Callback shape is an Action over four IntPtrs: the environment, the Java this, the
		/// username list and the completion listener. It is void because the Java method returns V.
		/// </summary>
		static Delegate GetAddContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unpacks a Java call. The list handle is wrapped as IList&lt;string&gt; and the listener
		/// handle as its managed interface, both with DoNotTransfer because those references belong
		/// to the Java caller and must not be deleted by the wrappers.
		/// </summary>
		static void n_AddContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddContactsByUsername (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Per-instance method ID for addContactsByUsername; it is looked up on the first call
		/// only.
		/// </summary>
		IntPtr id_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Passes the usernames and a completion listener to Java addContactsByUsername. Only the
		/// list needs converting to a local handle. The listener goes straight into a JValue built
		/// from the managed peer, so there is nothing of its own to delete afterwards.
		/// </summary>
		public unsafe void AddContactsByUsername (IList<string> p0, CO.Valmelia.Sdk.Core.IRaveCompletionListener p1)
		{
			if (id_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addContactsByUsername", "(Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// Two-slot JValue array on the stack, filled in the same order as the parameters in
			// the JNI signature. It lives only for this call, and using a pointer to it is why the
			// method is marked unsafe.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			// Releases the list reference made above once Java has returned. Without this, each
			// call would leave one more local reference behind until the current JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of addPhoneBookContactsByEmail.
		/// </summary>
		static Delegate cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Same unpacking as the addContactsByUsername callback: a string list and a listener,
		/// neither owned, forwarded to the managed AddPhoneBookContactsByEmail.
		/// </summary>
		static void n_AddPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPhoneBookContactsByEmail (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Same marshalling as AddContactsByUsername, but aimed at addPhoneBookContactsByEmail.
		/// Example: a two-element list becomes one local list handle in slot 0, the listener fills
		/// slot 1, and exactly one DeleteLocalRef follows the call.
		/// </summary>
		public unsafe void AddPhoneBookContactsByEmail (IList<string> p0, CO.Valmelia.Sdk.Core.IRaveCompletionListener p1)
		{
			if (id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		static Delegate cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes six IntPtrs in and gives one out: the environment, the Java this,
		/// four string handles, and the returned contact handle.
		/// </summary>
		static Delegate GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts each of the four Java strings to a managed string without taking ownership,
		/// calls the managed CreateContactInstance and returns the contact as a new local reference
		/// through JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_CreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateContactInstance (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Builds a contact on the Java side from four strings, passed in order p0 to p3 as the
		/// signature requires, and returns it as IRaveContact. Each string gets its own local
		/// reference from NewString, and all four are released after the call, so every call
		/// creates four local references and deletes four.
		/// </summary>
		public unsafe CO.Valmelia.Sdk.Core.IRaveContact CreateContactInstance (string p0, string p1, string p2, string p3)
		{
			if (id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// new wrapper owns it. That is why it is not among the references deleted below.
			global::CO.Valmelia.Sdk.Core.IRaveContact __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod  (Handle, id_createContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of deleteContact.
		/// </summary>
		static Delegate cb_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetDeleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for deleteContact: one string and one listener are unpacked, then
		/// the managed DeleteContact runs, and nothing is returned.
		/// </summary>
		static void n_DeleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteContact (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Sends one string and a listener to Java deleteContact. Only the string needs a local
		/// reference, and it is released after the void call returns.
		/// </summary>
		public unsafe void DeleteContact (string p0, CO.Valmelia.Sdk.Core.IRaveCompletionListener p1)
		{
			if (id_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		static Delegate cb_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is an Action over five IntPtrs: the environment, the Java this, the string,
		/// the filter and the listener.
		/// </summary>
		static Delegate GetFetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// The filter is resolved as the RaveContactsManagerRaveContactsFilter class and the
		/// listener as IRaveContactsManagerRaveContactsListener. Both come from handles the caller
		/// keeps, hence DoNotTransfer.
		/// </summary>
		static void n_FetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFrom (p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		/// <summary>
		/// Calls fetchExternalFrom with a string, a filter and a listener. In the signature, the $
		/// in RaveContactsManager$RaveContactsFilter marks a Java nested type, which appears on the
		/// managed side under the flattened name. Filter and listener are already Java objects and
		/// go into JValues directly; only the string is converted and later freed.
		/// </summary>
		public unsafe void FetchExternalFrom (string p0, CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1, CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2)
		{
			if (id_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of fetchExternalFromAll.
		/// </summary>
		static Delegate cb_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
#pragma warning disable 0169
		static Delegate GetFetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Same as the fetchExternalFrom callback without the leading string, so it takes four
		/// IntPtrs and unpacks just the filter and the listener.
		/// </summary>
		static void n_FetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalFromAll (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		/// <summary>
		/// With no string or list argument there is nothing to convert, so no local references are
		/// created and no cleanup follows the call. Both arguments pass through as object JValues.
		/// </summary>
		public unsafe void FetchExternalFromAll (CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0, CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1)
		{
			if (id_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalFromAll", "(Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of getAllUsingApplication.
		/// </summary>
		static Delegate cb_getAllUsingApplication_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAllUsingApplication_Ljava_lang_String_Handler ()
		{
			if (cb_getAllUsingApplication_Ljava_lang_String_ == null)
				cb_getAllUsingApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllUsingApplication_Ljava_lang_String_);
			return cb_getAllUsingApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming string into a managed one, asks the managed GetAllUsingApplication
		/// for contacts and returns them as a new local Java list handle.
		/// </summary>
		static IntPtr n_GetAllUsingApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (__this.GetAllUsingApplication (p0));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_getAllUsingApplication_Ljava_lang_String_;
		/// <summary>
		/// Calls getAllUsingApplication, signature (Ljava/lang/String;)Ljava/util/List;, with one
		/// string. native_p0 must stay valid until CallObjectMethod has returned. After that the
		/// result is already owned by its wrapper through TransferLocalRef, so deleting the
		/// argument reference cannot affect it.
		/// </summary>
		public unsafe IList<global::CO.Valmelia.Sdk.Core.IRaveContact> GetAllUsingApplication (string p0)
		{
			if (id_getAllUsingApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllUsingApplication_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IList<global::CO.Valmelia.Sdk.Core.IRaveContact> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllUsingApplication_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of getContactByRaveId.
		/// </summary>
		static Delegate cb_getContactByRaveId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
		{
			if (cb_getContactByRaveId_Ljava_lang_String_ == null)
				cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactByRaveId_Ljava_lang_String_);
			return cb_getContactByRaveId_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the contact from the managed GetContactByRaveId as a new local reference.
		/// JNIEnv.ToLocalJniHandle is the single-object counterpart of the JavaList conversion used
		/// for list results.
		/// </summary>
		static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_getContactByRaveId_Ljava_lang_String_;
		/// <summary>
		/// Looks up one contact by a string through getContactByRaveId, whose signature returns an
		/// object of the Java contact type. The result is wrapped as IRaveContact and takes over
		/// the local reference, and the argument string's reference is released afterwards.
		/// </summary>
		public unsafe CO.Valmelia.Sdk.Core.IRaveContact GetContactByRaveId (string p0)
		{
			if (id_getContactByRaveId_Ljava_lang_String_ == IntPtr.Zero)
				id_getContactByRaveId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContactByRaveId", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::CO.Valmelia.Sdk.Core.IRaveContact __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (JNIEnv.CallObjectMethod (Handle, id_getContactByRaveId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of inviteToAppVia.
		/// </summary>
		static Delegate cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Six-IntPtr callback: the environment, the Java this, a string, a contact list, a second
		/// string and a listener.
		/// </summary>
		static Delegate GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unpacks the mixed arguments in signature order, none of them taking ownership: strings
		/// through GetString, the contact list through JavaList, and the listener through
		/// GetObject. It then calls the managed InviteToAppVia.
		/// </summary>
		static void n_InviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.InviteToAppVia (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		IntPtr id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls inviteToAppVia with four arguments. Three are converted here and each produces a
		/// local reference: p0 and p2 through NewString, and p1 through the contact-list
		/// conversion. The listener p3 is passed as it is. Example: one call creates three local
		/// references, and the three DeleteLocalRef lines after the call release one each.
		/// </summary>
		public unsafe void InviteToAppVia (string p0, IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, CO.Valmelia.Sdk.Core.IRaveCompletionListener p3)
		{
			if (id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of isFriendSyncEnabled.
		/// </summary>
		static Delegate cb_isFriendSyncEnabled_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This delegate returns bool rather than IntPtr, matching the primitive Z return type in
		/// the Java signature.
		/// </summary>
		static Delegate GetIsFriendSyncEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isFriendSyncEnabled_Ljava_lang_String_ == null)
				cb_isFriendSyncEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFriendSyncEnabled_Ljava_lang_String_);
			return cb_isFriendSyncEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed IsFriendSyncEnabled result straight to Java; a primitive value needs
		/// no handle conversion.
		/// </summary>
		static bool n_IsFriendSyncEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFriendSyncEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_isFriendSyncEnabled_Ljava_lang_String_;
		/// <summary>
		/// Calls isFriendSyncEnabled. Z in the signature (Ljava/lang/String;)Z is a Java boolean,
		/// so CallBooleanMethod is used and its value is returned as read. The string reference is
		/// deleted first, which is harmless because the result has already been copied into __ret.
		/// </summary>
		public unsafe bool IsFriendSyncEnabled (string p0)
		{
			if (id_isFriendSyncEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isFriendSyncEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFriendSyncEnabled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isFriendSyncEnabled_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of startFriendSyncFor.
		/// </summary>
		static Delegate cb_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetStartFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unpacks a string and a listener, neither owned, and forwards them to the managed
		/// StartFriendSyncFor.
		/// </summary>
		static void n_StartFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartFriendSyncFor (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java startFriendSyncFor with a string and a completion listener. The method is
		/// void, so p1 is the only object handed over that can carry anything back. Only the
		/// string's local reference is released afterwards.
		/// </summary>
		public unsafe void StartFriendSyncFor (string p0, CO.Valmelia.Sdk.Core.IRaveCompletionListener p1)
		{
			if (id_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "startFriendSyncFor", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of stopFriendSyncFor.
		/// </summary>
		static Delegate cb_stopFriendSyncFor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopFriendSyncFor_Ljava_lang_String_Handler ()
		{
			if (cb_stopFriendSyncFor_Ljava_lang_String_ == null)
				cb_stopFriendSyncFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopFriendSyncFor_Ljava_lang_String_);
			return cb_stopFriendSyncFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string void callback, forwarded to the managed StopFriendSyncFor.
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
		/// Unlike StartFriendSyncFor, stopFriendSyncFor takes no listener, so its signature is
		/// (Ljava/lang/String;)V and one JValue slot is enough.
		/// </summary>
		public unsafe void StopFriendSyncFor (string p0)
		{
			if (id_stopFriendSyncFor_Ljava_lang_String_ == IntPtr.Zero)
				id_stopFriendSyncFor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopFriendSyncFor", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_stopFriendSyncFor_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of updateAll.
		/// </summary>
		static Delegate cb_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is an Action over three IntPtrs: the environment, the Java this and the
		/// listener.
		/// </summary>
		static Delegate GetUpdateAll_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAll_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_UpdateAll_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAll (p0);
		}
#pragma warning restore 0169
		IntPtr id_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Passes only a listener to updateAll. A Java object needs no conversion, so no local
		/// reference is created and nothing is deleted after the call.
		/// </summary>
		public unsafe void UpdateAll (CO.Valmelia.Sdk.Core.IRaveCompletionListener p0)
		{
			if (id_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAll", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of updateAllUsingApplication.
		/// </summary>
		static Delegate cb_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Unpacks a string and a listener, then forwards them to the managed
		/// UpdateAllUsingApplication.
		/// </summary>
		static void n_UpdateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingApplication (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// The string-taking variant of updateAll: the string goes into slot 0 as a new local
		/// reference, the listener into slot 1, and the string reference is released after the
		/// call.
		/// </summary>
		public unsafe void UpdateAllUsingApplication (string p0, CO.Valmelia.Sdk.Core.IRaveCompletionListener p1)
		{
			if (id_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of updateAllUsingThisApplication.
		/// </summary>
		static Delegate cb_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_UpdateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAllUsingThisApplication (p0);
		}
#pragma warning restore 0169
		IntPtr id_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// A listener-only call like UpdateAll, bound to updateAllUsingThisApplication. Its method
		/// ID is cached in a field of its own, so the two lookups never share a cached value.
		/// </summary>
		public unsafe void UpdateAllUsingThisApplication (CO.Valmelia.Sdk.Core.IRaveCompletionListener p0)
		{
			if (id_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateAllUsingThisApplication", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}


		/// <summary>
		/// Static delegate for the Java-to-managed path of updateFacebook.
		/// </summary>
		static Delegate cb_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java updateFacebook call to the managed UpdateFacebook, with the listener
		/// resolved from its handle.
		/// </summary>
		static void n_UpdateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFacebook (p0);
		}
#pragma warning restore 0169
		IntPtr id_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// The last of the listener-only calls: one JValue holding the listener, a void return and
		/// no local references to free.
		/// </summary>
		public unsafe void UpdateFacebook (CO.Valmelia.Sdk.Core.IRaveCompletionListener p0)
		{
			if (id_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateFacebook", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

	}

}
