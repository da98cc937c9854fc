/*
 * Exposes the Java class co/valmelia/sdk/core/RaveContacts to managed code through JNI. Each
 * property or method finds its Java method ID on first use and caches it in a static field. It
 * then packs its arguments into a stack-allocated JValue array, calls Java through class_ref and
 * converts the result back into a managed value. Strings and lists passed in become JNI local
 * references that are deleted in finally blocks, while returned lists and objects are wrapped with
 * TransferLocalRef so the managed wrapper owns that reference. GetContactByRaveId is the only
 * instance member and the only one with a native callback path, so Java can reach a managed
 * override of it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveContacts", DoNotGenerateAcw=true)]
	public class RaveContacts : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument in class_ref, so the Java class
		/// lookup happens once and later reads reuse this handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID, field ID and static call in this class resolves against this handle, so
		/// it must be read before any of those lookups; each read goes through FindClass with the
		/// cached field.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/core/RaveContacts", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by GetContactByRaveId: when the runtime type is a managed
		/// subclass, calls are sent non-virtually to this Java class so they do not loop back into
		/// the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// GetContactByRaveId compares GetType() against this value to choose between an ordinary
		/// virtual JNI call and a non-virtual one on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveContacts); }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java instance; transfer says
		/// whether this wrapper takes over the reference it is given.
		/// </summary>
		protected RaveContacts (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up only on the path where the
		/// exact RaveContacts type is being constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/constructor[@name='RaveContacts' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveContacts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
			// peer has already been attached and no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so the instance is created from
				// GetType() instead of class_ref. Using class_ref here would build a plain
				// RaveContacts object that knows nothing of the subclass overrides.
				if (GetType () != typeof (RaveContacts)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is resolved on first construction of the exact type and
				// reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle takes its local
				// reference (TransferLocalRef); FinishCreateInstance then runs the constructor on
				// that handle, so the two calls must stay in this order.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for Java getAll; IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_getAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='getAll' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> All {
			[Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler")]
			get {
				// Lazy lookup: the first read of All resolves the ID, and later reads skip
				// GetStaticMethodID.
				if (id_getAll == IntPtr.Zero)
					id_getAll = JNIEnv.GetStaticMethodID (class_ref, "getAll", "()Ljava/util/List;");
				try {
					// The returned java.util.List local reference is handed to the JavaList
					// wrapper with TransferLocalRef, so no DeleteLocalRef follows; the IList reads
					// through to the Java list rather than copying it here.
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getAll), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for Java getAllUsingThisApplication, resolved on the first read
		/// of AllUsingThisApplication.
		/// </summary>
		static IntPtr id_getAllUsingThisApplication;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='getAllUsingThisApplication' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> AllUsingThisApplication {
			[Register ("getAllUsingThisApplication", "()Ljava/util/List;", "GetGetAllUsingThisApplicationHandler")]
			get {
				if (id_getAllUsingThisApplication == IntPtr.Zero)
					id_getAllUsingThisApplication = JNIEnv.GetStaticMethodID (class_ref, "getAllUsingThisApplication", "()Ljava/util/List;");
				try {
					// Same pattern as All: static call through class_ref, and the wrapper takes
					// ownership of the returned list reference.
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllUsingThisApplication), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for Java getFacebook, resolved on the first read of the Facebook
		/// property.
		/// </summary>
		static IntPtr id_getFacebook;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='getFacebook' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> Facebook {
			[Register ("getFacebook", "()Ljava/util/List;", "GetGetFacebookHandler")]
			get {
				if (id_getFacebook == IntPtr.Zero)
					id_getFacebook = JNIEnv.GetStaticMethodID (class_ref, "getFacebook", "()Ljava/util/List;");
				try {
					// Result handling matches All: the local list reference becomes the JavaList
					// wrapper's reference.
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getFacebook), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for addContactsByUsername; its name records the JNI signature, a
		/// List followed by a completion listener.
		/// </summary>
		static IntPtr id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='addContactsByUsername' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AddContactsByUsername (global::System.Collections.Generic.IList<string> p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Converts the managed IList<string> into a new java.util.List local reference, which
			// this method owns and must delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// Two slots on the stack, one for each Java parameter, in declaration order; the
				// array lives only for the duration of this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener is passed as its existing Java object, so no local reference is
				// created for it and none is deleted in finally.
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_addContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Runs even if the Java call throws, so the list reference made at the start never
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for addPhoneBookContactsByEmail, with the same
		/// List-plus-listener signature as AddContactsByUsername.
		/// </summary>
		static IntPtr id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='addPhoneBookContactsByEmail' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AddPhoneBookContactsByEmail (global::System.Collections.Generic.IList<string> p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The managed list of strings becomes a Java list local reference, which is released
			// in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for addRaveContactsByUsername; the marshalling below is the same
		/// as in the other add methods.
		/// </summary>
		static IntPtr id_addRaveContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='addRaveContactsByUsername' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("addRaveContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AddRaveContactsByUsername (global::System.Collections.Generic.IList<string> p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_addRaveContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_addRaveContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "addRaveContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Converts p0 into a Java list local reference; p1 goes to Java as-is and remains the
			// caller's object.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_addRaveContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for deleteContact(String, RaveCompletionListener).
		/// </summary>
		static IntPtr id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='deleteContact' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void DeleteContact (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// NewString makes a java.lang.String local reference from p0, which the finally block
			// deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_deleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for fetchExternalFrom; the filter and listener types are nested
		/// Java types, which is why the signature uses $ separators.
		/// </summary>
		static IntPtr id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='fetchExternalFrom' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[3][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "")]
		public static unsafe void FetchExternalFrom (string p0, global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p1, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p2)
		{
			if (id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots: the source string reference, the filter object and the listener.
				// Only slot 0 is a reference this method creates and later deletes.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for fetchExternalFromAll, which takes only a filter and a
		/// listener.
		/// </summary>
		static IntPtr id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='fetchExternalFromAll' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[2][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "")]
		public static unsafe void FetchExternalFromAll (global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter p0, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1)
		{
			if (id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			// Both arguments are existing Java objects, so there is no local reference to release
			// and the finally block has nothing to do.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for getAllUsingApplication(String), which returns a
		/// java.util.List.
		/// </summary>
		static IntPtr id_getAllUsingApplication_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='getAllUsingApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> GetAllUsingApplication (string p0)
		{
			if (id_getAllUsingApplication_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllUsingApplication_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The string reference is deleted in finally, but the returned list reference is
				// not: TransferLocalRef gives it to the JavaList wrapper that is returned.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllUsingApplication_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to enter managed code for getContactByRaveId, built
		/// once and shared by every instance.
		/// </summary>
		static Delegate cb_getContactByRaveId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetContactByRaveId, which is how the runtime finds it
		/// when wiring a managed override to Java. It creates the wrapped delegate only on first
		/// request.
		/// </summary>
		static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
		{
			if (cb_getContactByRaveId_Ljava_lang_String_ == null)
				cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactByRaveId_Ljava_lang_String_);
			return cb_getContactByRaveId_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getContactByRaveId on an object whose Java class has a managed
		/// peer. jnienv and native__this arrive from JNI, and native_p0 is the Java string
		/// argument.
		/// </summary>
		static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the reference to this object belongs to the JNI caller; the
			// managed peer only looks it up and must not delete it.
			global::CO.Valmelia.Sdk.Core.RaveContacts __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveContacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override runs, then returns the contact as a new
			// local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the instance method getContactByRaveId, used only on the path where the
		/// runtime type is exactly RaveContacts.
		/// </summary>
		static IntPtr id_getContactByRaveId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='getContactByRaveId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;", "GetGetContactByRaveId_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveContact GetContactByRaveId (string p0)
		{
			if (id_getContactByRaveId_Ljava_lang_String_ == IntPtr.Zero)
				id_getContactByRaveId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::CO.Valmelia.Sdk.Core.IRaveContact __ret;
				// For the exact type, a normal virtual call on Handle is used. For a subclass,
				// CallNonvirtualObjectMethod runs the Java implementation on ThresholdClass,
				// because a virtual call would reach the subclass's Java override and re-enter
				// managed code. That branch looks up its method ID on every call instead of using
				// the cached field.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact>(JNIEnv.CallObjectMethod  (Handle, id_getContactByRaveId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for inviteToAppVia(String, List, String,
		/// RaveCompletionListener).
		/// </summary>
		static IntPtr id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='inviteToAppVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InviteToAppVia (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Three local references are made before the try block: the first string, the contact
			// list and the second string. The listener p3 is passed through unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// All three references made above are deleted after the Java call, whether it
				// returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached static method ID for isFriendSyncEnabled; the trailing Z in the signature is a
		/// Java boolean result.
		/// </summary>
		static IntPtr id_isFriendSyncEnabled_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='isFriendSyncEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFriendSyncEnabled", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsFriendSyncEnabled (string p0)
		{
			if (id_isFriendSyncEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isFriendSyncEnabled_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isFriendSyncEnabled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticBooleanMethod turns the JNI jboolean into a C# bool; the string
				// reference is still deleted in finally after the return value is taken.
				bool __ret = global::Android.Runtime.JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFriendSyncEnabled_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for setPhoneBookAutoUpdate(boolean).
		/// </summary>
		static IntPtr id_setPhoneBookAutoUpdate_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='setPhoneBookAutoUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPhoneBookAutoUpdate", "(Z)V", "")]
		public static unsafe void SetPhoneBookAutoUpdate (bool p0)
		{
			if (id_setPhoneBookAutoUpdate_Z == IntPtr.Zero)
				id_setPhoneBookAutoUpdate_Z = JNIEnv.GetStaticMethodID (class_ref, "setPhoneBookAutoUpdate", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A bool is a primitive JValue, so nothing has to be released and the finally
				// block stays empty.
				__args [0] = new JValue (p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_setPhoneBookAutoUpdate_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for startFriendSyncFor(String, RaveCompletionListener).
		/// </summary>
		static IntPtr id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='startFriendSyncFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void StartFriendSyncFor (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_startFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for stopFriendSyncFor(String). Unlike startFriendSyncFor it
		/// takes no listener, so the caller gets no completion object back from this call.
		/// </summary>
		static IntPtr id_stopFriendSyncFor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='stopFriendSyncFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopFriendSyncFor", "(Ljava/lang/String;)V", "")]
		public static unsafe void StopFriendSyncFor (string p0)
		{
			if (id_stopFriendSyncFor_Ljava_lang_String_ == IntPtr.Zero)
				id_stopFriendSyncFor_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stopFriendSyncFor", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_stopFriendSyncFor_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for updateAll; its only argument is a listener object, so no
		/// local references are created.
		/// </summary>
		static IntPtr id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='updateAll' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateAll (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_updateAll_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for updateAllUsingApplication(String, RaveCompletionListener);
		/// only the string argument needs a local reference.
		/// </summary>
		static IntPtr id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='updateAllUsingApplication' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateAllUsingApplication (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_updateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for updateAllUsingThisApplication, which takes only a listener.
		/// </summary>
		static IntPtr id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='updateAllUsingThisApplication' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateAllUsingThisApplication (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_updateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for updateFacebook; it follows the same single-listener pattern
		/// as updateAll.
		/// </summary>
		static IntPtr id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/method[@name='updateFacebook' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateFacebook (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_updateFacebook_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContacts']/field[@name='TAG']"
		[Register ("TAG")]
		protected static string Tag {
			// Reads the Java static field TAG each time the property is accessed, so no managed
			// string is kept between reads.
			get {
				// The field ID is resolved against class_ref on first access and stored in
				// TAG_jfieldId, which is declared below.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				// GetStaticObjectField returns a local reference to the Java string; GetString
				// with TransferLocalRef copies it into a managed string and takes over that
				// reference.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached JNI field ID for TAG, declared after the property that uses it; IntPtr.Zero means
		/// it has not been looked up yet.
		/// </summary>
		static IntPtr TAG_jfieldId;
	}
}
