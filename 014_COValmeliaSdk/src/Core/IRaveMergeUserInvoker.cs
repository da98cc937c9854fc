/*
 * Wraps a Java object that implements co/valmelia/sdk/core/RaveMergeUser so that managed code can
 * use it through the IRaveMergeUser interface. Each C# property read or write becomes a JNI call
 * on that object. The constructor checks the handle against the class found once by name, then
 * keeps a global reference to the object's runtime class. Every property looks up its Java method
 * ID against that class on first use and caches it in an instance field. In the other direction,
 * static handler methods build cached delegates around the n_ methods, which find the managed
 * IRaveMergeUser behind a Java handle and forward to the matching property, converting strings and
 * objects across the boundary.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	/// <summary>
	/// Binds this managed type to the Java interface name, so a RaveMergeUser handle can be exposed
	/// as IRaveMergeUser. DoNotGenerateAcw means no Android callable wrapper is produced for this
	/// class. Because it extends Java.Lang.Object, Handle holds the wrapped Java reference that
	/// every property call targets.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveMergeUser", DoNotGenerateAcw=true)]
	internal class IRaveMergeUserInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveMergeUser {
		/// <summary>
		/// Static delegate caches are shared by all instances and filled lazily by the matching
		/// Get...Handler method. Each one wraps an n_ method so that Java can call into the managed
		/// implementation.
		/// </summary>
		static Delegate cb_getSelectedAppDataKey;
#pragma warning disable 0169
#pragma warning restore 0169
		/// <summary>
		/// Instance method ID caches start at IntPtr.Zero, which the property bodies read as "not
		/// looked up yet". They are per instance because they are resolved against this instance's
		/// class_ref, not the static class.
		/// </summary>
		IntPtr id_getSelectedAppDataKey;
		static Delegate cb_getAccountState;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getAccountState;
		static Delegate cb_getBirthdate;
#pragma warning disable 0169
		static Delegate cb_setBirthdate_Ljava_util_Date_;
#pragma warning restore 0169
		IntPtr id_getBirthdate;
		/// <summary>
		/// Setter IDs are kept apart from getter IDs because the two have different JNI signatures,
		/// for example "(Ljava/util/Date;)V" for setBirthdate versus "()Ljava/util/Date;" for
		/// getBirthdate.
		/// </summary>
		IntPtr id_setBirthdate_Ljava_util_Date_;
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		static Delegate cb_setDisplayName_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getDisplayName;
		IntPtr id_setDisplayName_Ljava_lang_String_;
		static Delegate cb_getEmail;
#pragma warning disable 0169
		static Delegate cb_setEmail_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getEmail;
		IntPtr id_setEmail_Ljava_lang_String_;
		static Delegate cb_getFacebookId;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getFacebookId;
		static Delegate cb_getGender;
#pragma warning disable 0169
		static Delegate cb_setGender_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getGender;
		IntPtr id_setGender_Ljava_lang_String_;
		static Delegate cb_getGooglePlusId;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getGooglePlusId;
		static Delegate cb_isGuest;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_isGuest;
		static Delegate cb_getPictureURL;
#pragma warning disable 0169
		static Delegate cb_setPictureURL_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getPictureURL;
		IntPtr id_setPictureURL_Ljava_lang_String_;
		static Delegate cb_getRaveId;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getRaveId;
		static Delegate cb_getRealName;
#pragma warning disable 0169
		static Delegate cb_setRealName_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getRealName;
		IntPtr id_setRealName_Ljava_lang_String_;
		static Delegate cb_getThirdPartyId;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getThirdPartyId;
		static Delegate cb_getTwitterId;
#pragma warning disable 0169
#pragma warning restore 0169
		IntPtr id_getTwitterId;
		static Delegate cb_getUsername;
#pragma warning disable 0169
		static Delegate cb_setUsername_Ljava_lang_String_;
#pragma warning restore 0169
		IntPtr id_getUsername;
		IntPtr id_setUsername_Ljava_lang_String_;
		/// <summary>
		/// Resolved once, when the type is initialized, from the slash-separated class name. Only
		/// Validate uses it, to test handles before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveMergeUser");

		/// <summary>
		/// Hands class_ref and this invoker type to the Java.Lang.Object base as the class and
		/// managed type that this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveMergeUserInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and deleted in Dispose. All method ID lookups go through it, so it must stay valid until
		/// disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject with one that returns the wrapper typed as IRaveMergeUser. The
		/// transfer value says whether the caller's reference is taken over, as with
		/// TransferLocalRef, or left alone, as with DoNotTransfer.
		/// </summary>
		public static new IRaveMergeUser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveMergeUser> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so it is evaluated before the base stores
		/// the handle. A handle of the wrong class therefore fails at once with
		/// InvalidCastException naming its actual Java class, instead of producing a wrapper whose
		/// method lookups would fail later. On success the handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveMergeUser"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base releases the object handle. Resetting
		/// class_ref to zero stops a second Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveMergeUserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. Promoting it to a global reference lets later property calls use it. The
			// local reference is deleted right away so it does not pile up in the frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the Java-to-managed delegate on the first call and returns the cached one
		/// afterwards. The Func shape (env, this) returning IntPtr fits a no-argument Java method
		/// that returns an object reference.
		/// </summary>
		static Delegate GetGetSelectedAppDataKeyHandler ()
		{
			if (cb_getSelectedAppDataKey == null)
				cb_getSelectedAppDataKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedAppDataKey);
			return cb_getSelectedAppDataKey;
		}

		/// <summary>
		/// Finds the managed object for the Java this with DoNotTransfer, because that reference
		/// belongs to the calling Java frame. The C# string result then becomes a new Java string
		/// reference, returned to the caller.
		/// </summary>
		static IntPtr n_GetSelectedAppDataKey (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SelectedAppDataKey);
		}

		/// <summary>
		/// Each read is a fresh call into Java; only the method ID is cached.
		/// "()Ljava/lang/String;" means no parameters and a java.lang.String result. GetString
		/// converts that result, and TransferLocalRef frees the returned local reference.
		/// </summary>
		public unsafe string SelectedAppDataKey {
			get {
				if (id_getSelectedAppDataKey == IntPtr.Zero)
					id_getSelectedAppDataKey = JNIEnv.GetMethodID (class_ref, "getSelectedAppDataKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSelectedAppDataKey), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern as the string handlers, but here the value Java receives is a
		/// reference to a RaveUserRaveUserState object.
		/// </summary>
		static Delegate GetGetAccountStateHandler ()
		{
			if (cb_getAccountState == null)
				cb_getAccountState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountState);
			return cb_getAccountState;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed state wrapper back into a local JNI reference, which
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAccountState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccountState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The '$' in the signature names the nested class RaveUser$RaveUserState. The returned
		/// local reference is passed to GetObject with TransferLocalRef, which takes charge of
		/// releasing it while yielding the RaveUserRaveUserState wrapper.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState AccountState {
			get {
				if (id_getAccountState == IntPtr.Zero)
					id_getAccountState = JNIEnv.GetMethodID (class_ref, "getAccountState", "()Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.CallObjectMethod  (Handle, id_getAccountState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate through which Java reads Birthdate from a managed implementation.
		/// </summary>
		static Delegate GetGetBirthdateHandler ()
		{
			if (cb_getBirthdate == null)
				cb_getBirthdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthdate);
			return cb_getBirthdate;
		}

		/// <summary>
		/// Object-typed counterpart of the n_ string getters: the managed Date is handed back as a
		/// local Java reference instead of a new string.
		/// </summary>
		static IntPtr n_GetBirthdate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Birthdate);
		}
#pragma warning disable 0169
		/// <summary>
		/// Setter handlers use an Action whose third IntPtr is the single Java argument; the
		/// matching Java method returns void.
		/// </summary>
		static Delegate GetSetBirthdate_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthdate_Ljava_util_Date_ == null)
				cb_setBirthdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBirthdate_Ljava_util_Date_);
			return cb_setBirthdate_Ljava_util_Date_;
		}

		/// <summary>
		/// The argument reference is only borrowed from Java, so it is wrapped with DoNotTransfer
		/// and not deleted here.
		/// </summary>
		static void n_SetBirthdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Birthdate = p0;
		}
#pragma warning restore 0169

		public unsafe global::Java.Util.Date Birthdate {
			get {
				if (id_getBirthdate == IntPtr.Zero)
					id_getBirthdate = JNIEnv.GetMethodID (class_ref, "getBirthdate", "()Ljava/util/Date;");
				// Wraps the returned java.util.Date as Java.Util.Date, handing over the local
				// reference that the call produced.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthdate), JniHandleOwnership.TransferLocalRef);
			}
			// The Date wrapper goes straight into the argument slot. Unlike the string setters,
			// this creates no extra local reference, so none needs deleting after the call.
			set {
				if (id_setBirthdate_Ljava_util_Date_ == IntPtr.Zero)
					id_setBirthdate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthdate", "(Ljava/util/Date;)V");
				// stackalloc gives a one-slot JValue array on the stack that lasts only for this
				// call, matching the single parameter in "(Ljava/util/Date;)V". This needs the
				// property's unsafe modifier.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setBirthdate_Ljava_util_Date_, __args);
			}
		}

		/// <summary>
		/// Delegate for Java reading DisplayName; created once, then reused.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// NewString makes a new local reference, which Java receives as the result of
		/// getDisplayName.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java writing DisplayName; created on first request.
		/// </summary>
		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string without owning its reference, then
		/// assigns it through the interface.
		/// </summary>
		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each resolve their own method ID on first use, so reading does
		/// not prepare writing, and writing does not prepare reading.
		/// </summary>
		public unsafe string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDisplayName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayName", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from the value. It has to stay alive
				// through CallVoidMethod, so it is deleted only afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setDisplayName_Ljava_lang_String_, __args);
				// Without this delete, each assignment would leave one more local reference in the
				// current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for Java reading Email.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new string reference holding the managed Email value.
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning disable 0169
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the Java argument, copies it to a managed string and stores it as Email.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get/set shape as DisplayName, against getEmail and setEmail.
		/// </summary>
		public unsafe string Email {
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmail", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setEmail_Ljava_lang_String_, __args);
				// Frees the argument string once setEmail has returned.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Only a getter handler exists here, matching the read-only FacebookId property.
		/// </summary>
		static Delegate GetGetFacebookIdHandler ()
		{
			if (cb_getFacebookId == null)
				cb_getFacebookId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookId);
			return cb_getFacebookId;
		}

		static IntPtr n_GetFacebookId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FacebookId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on this wrapper: only getFacebookId is ever called.
		/// </summary>
		public unsafe string FacebookId {
			get {
				if (id_getFacebookId == IntPtr.Zero)
					id_getFacebookId = JNIEnv.GetMethodID (class_ref, "getFacebookId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFacebookId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java reading Gender.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Gender);
		}
#pragma warning disable 0169
		static Delegate GetSetGender_Ljava_lang_String_Handler ()
		{
			if (cb_setGender_Ljava_lang_String_ == null)
				cb_setGender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGender_Ljava_lang_String_);
			return cb_setGender_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument to a managed string and assigns Gender.
		/// </summary>
		static void n_SetGender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Gender = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gender travels as a plain string in both directions; no parsing or checking happens on
		/// this side.
		/// </summary>
		public unsafe string Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setGender_Ljava_lang_String_ == IntPtr.Zero)
					id_setGender_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Ljava/lang/String;)V");
				// New local string reference, released after setGender returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setGender_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Getter-only handler, like FacebookId's.
		/// </summary>
		static Delegate GetGetGooglePlusIdHandler ()
		{
			if (cb_getGooglePlusId == null)
				cb_getGooglePlusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGooglePlusId);
			return cb_getGooglePlusId;
		}

		static IntPtr n_GetGooglePlusId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GooglePlusId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: calls getGooglePlusId and converts its string result.
		/// </summary>
		public unsafe string GooglePlusId {
			get {
				if (id_getGooglePlusId == IntPtr.Zero)
					id_getGooglePlusId = JNIEnv.GetMethodID (class_ref, "getGooglePlusId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGooglePlusId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Func returning bool, because a Java boolean result maps to a managed bool with no
		/// reference to manage.
		/// </summary>
		static Delegate GetIsGuestHandler ()
		{
			if (cb_isGuest == null)
				cb_isGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGuest);
			return cb_isGuest;
		}

		/// <summary>
		/// Returns the interface value directly; there is no conversion or reference cleanup,
		/// unlike the string and object callbacks.
		/// </summary>
		static bool n_IsGuest (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGuest;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" means no parameters and a boolean result, which CallBooleanMethod returns as a
		/// managed bool.
		/// </summary>
		public unsafe bool IsGuest {
			get {
				if (id_isGuest == IntPtr.Zero)
					id_isGuest = JNIEnv.GetMethodID (class_ref, "isGuest", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isGuest);
			}
		}

		/// <summary>
		/// Delegate for Java reading PictureURL.
		/// </summary>
		static Delegate GetGetPictureURLHandler ()
		{
			if (cb_getPictureURL == null)
				cb_getPictureURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPictureURL);
			return cb_getPictureURL;
		}

		static IntPtr n_GetPictureURL (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PictureURL);
		}
#pragma warning disable 0169
		static Delegate GetSetPictureURL_Ljava_lang_String_Handler ()
		{
			if (cb_setPictureURL_Ljava_lang_String_ == null)
				cb_setPictureURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPictureURL_Ljava_lang_String_);
			return cb_setPictureURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrowed Java string argument, copied and then assigned to PictureURL.
		/// </summary>
		static void n_SetPictureURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PictureURL = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The URL stays a string; this wrapper does not parse it.
		/// </summary>
		public unsafe string PictureURL {
			get {
				if (id_getPictureURL == IntPtr.Zero)
					id_getPictureURL = JNIEnv.GetMethodID (class_ref, "getPictureURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPictureURL), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPictureURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setPictureURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPictureURL", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setPictureURL_Ljava_lang_String_, __args);
				// Releases the argument reference after setPictureURL returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Getter-only handler for RaveId.
		/// </summary>
		static Delegate GetGetRaveIdHandler ()
		{
			if (cb_getRaveId == null)
				cb_getRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveId);
			return cb_getRaveId;
		}

		static IntPtr n_GetRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: calls getRaveId and converts its string result.
		/// </summary>
		public unsafe string RaveId {
			get {
				if (id_getRaveId == IntPtr.Zero)
					id_getRaveId = JNIEnv.GetMethodID (class_ref, "getRaveId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java reading RealName.
		/// </summary>
		static Delegate GetGetRealNameHandler ()
		{
			if (cb_getRealName == null)
				cb_getRealName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealName);
			return cb_getRealName;
		}

		static IntPtr n_GetRealName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RealName);
		}
#pragma warning disable 0169
		static Delegate GetSetRealName_Ljava_lang_String_Handler ()
		{
			if (cb_setRealName_Ljava_lang_String_ == null)
				cb_setRealName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRealName_Ljava_lang_String_);
			return cb_setRealName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed argument and assigns RealName.
		/// </summary>
		static void n_SetRealName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RealName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same paired accessor shape as the other writable string properties, against getRealName
		/// and setRealName.
		/// </summary>
		public unsafe string RealName {
			get {
				if (id_getRealName == IntPtr.Zero)
					id_getRealName = JNIEnv.GetMethodID (class_ref, "getRealName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRealName), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setRealName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRealName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRealName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setRealName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Getter-only handler for ThirdPartyId.
		/// </summary>
		static Delegate GetGetThirdPartyIdHandler ()
		{
			if (cb_getThirdPartyId == null)
				cb_getThirdPartyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartyId);
			return cb_getThirdPartyId;
		}

		static IntPtr n_GetThirdPartyId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartyId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: calls getThirdPartyId.
		/// </summary>
		public unsafe string ThirdPartyId {
			get {
				if (id_getThirdPartyId == IntPtr.Zero)
					id_getThirdPartyId = JNIEnv.GetMethodID (class_ref, "getThirdPartyId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartyId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Getter-only handler for TwitterId.
		/// </summary>
		static Delegate GetGetTwitterIdHandler ()
		{
			if (cb_getTwitterId == null)
				cb_getTwitterId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTwitterId);
			return cb_getTwitterId;
		}

		static IntPtr n_GetTwitterId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TwitterId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: calls getTwitterId and converts its string result.
		/// </summary>
		public unsafe string TwitterId {
			get {
				if (id_getTwitterId == IntPtr.Zero)
					id_getTwitterId = JNIEnv.GetMethodID (class_ref, "getTwitterId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTwitterId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java reading Username.
		/// </summary>
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername == null)
				cb_getUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsername);
			return cb_getUsername;
		}

		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Username);
		}
#pragma warning disable 0169
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and assigns Username.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Username = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last writable string property; it follows the same lookup, call and release sequence as
		/// DisplayName.
		/// </summary>
		public unsafe string Username {
			get {
				if (id_getUsername == IntPtr.Zero)
					id_getUsername = JNIEnv.GetMethodID (class_ref, "getUsername", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUsername), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUsername_Ljava_lang_String_ == IntPtr.Zero)
					id_setUsername_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUsername", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setUsername_Ljava_lang_String_, __args);
				// Frees the argument string so that repeated writes do not add up local
				// references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
