/*
 * Lets managed code use a Java co/ravesocial/sdk/core/RaveUser object through the IRaveUser
 * interface by forwarding each property to the matching Java getter or setter over JNI. The
 * constructor checks the handle's class and keeps a global reference to the object's runtime
 * class. Each property looks up its Java method ID against that class on first use, caches it per
 * instance, and converts strings and objects across the boundary. The static n_ methods run the
 * other way: they take a raw Java receiver, find its managed IRaveUser and read or assign the
 * property. Their Get...Handler methods build and cache a delegate for each one. Dispose frees the
 * class reference that all method lookups depend on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Binds this type to the Java class name, and DoNotGenerateAcw tells the Android build not to
	/// generate a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/core/RaveUser", DoNotGenerateAcw=true)]
	internal class IRaveUserInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveUser {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of
		/// RaveUser; every GetMethodID in this instance resolves against it, and this instance owns
		/// it until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type initialises and shared by all instances; only Validate
		/// reads it, and nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveUser");

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong class
		/// throws before the base takes ownership of it according to transfer.
		/// </summary>
		public IRaveUserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid inside the current JNI
			// call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this frame, so later
			// property calls on any thread can still look up method IDs.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global exists; deleting it keeps the
			// thread's limited local-reference table from filling when many wrappers are created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports this instance's Java class to the Java.Lang.Object base; it is the same
		/// reference used for the method lookups below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type to the Java.Lang.Object base alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveUserInvoker); }
		}

		/// <summary>
		/// Hides the base static so callers get a result typed as IRaveUser; the base returns the
		/// wrapper already registered for the handle or creates one, and transfer decides whether
		/// the caller's reference is taken over.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveUser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor: IsInstanceOf also accepts subclasses and implementors of the
		/// class, so only unrelated objects are rejected.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception text includes the handle's actual Java class name, so a wrongly typed
			// handle is identified at construction rather than on the first failing method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveUser"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before the base disposes the wrapped object's
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check combined with the reset below means a second Dispose skips
			// DeleteGlobalRef instead of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The cached id_ fields are not cleared here; they are only meaningful while class_ref
			// and Handle are live.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static cache for the delegate; because a static field holds it, the delegate stays
		/// reachable, and it is built at most once per process unless two threads race on the first
		/// call.
		/// </summary>
		static Delegate cb_getAccountState;
		/// <summary>
		/// Returns the delegate for n_GetAccountState, creating it on first request; CreateDelegate
		/// wraps the method so managed exceptions are handled at the JNI boundary instead of
		/// escaping into native code.
		/// </summary>
		static Delegate GetGetAccountStateHandler ()
		{
			if (cb_getAccountState == null)
				cb_getAccountState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountState);
			return cb_getAccountState;
		}

		/// <summary>
		/// JNI-shaped entry point (environment pointer, receiver) for the reverse direction: it
		/// resolves the managed IRaveUser behind the Java receiver and reads the property from it.
		/// </summary>
		static IntPtr n_GetAccountState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the calling frame; the
			// wrapper must not delete it.
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a fresh local reference for the Java side to own,
			// because returning the managed object itself would not be valid across JNI.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AccountState);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance method ID cache; zero means the getter has not been looked up yet for this
		/// instance's class.
		/// </summary>
		IntPtr id_getAccountState;
		/// <summary>
		/// Read-only; there is no matching setter in this class or in its n_ methods.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState AccountState {
			get {
				// First call pays for GetMethodID; later calls reuse the stored ID. The signature
				// "()L...RaveUser$RaveUserState;" means no arguments and a return of the nested
				// Java type RaveUserState.
				if (id_getAccountState == IntPtr.Zero)
					id_getAccountState = JNIEnv.GetMethodID (class_ref, "getAccountState", "()Lco/ravesocial/sdk/core/RaveUser$RaveUserState;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef lets
				// GetObject take it over and release it, so nothing leaks per call.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.CallObjectMethod  (Handle, id_getAccountState), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getBirthdate;
		static Delegate GetGetBirthdateHandler ()
		{
			if (cb_getBirthdate == null)
				cb_getBirthdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthdate);
			return cb_getBirthdate;
		}

		/// <summary>
		/// Reverse-direction getter for Birthdate; same receiver handling as n_GetAccountState,
		/// returning the Date as a new local reference.
		/// </summary>
		static IntPtr n_GetBirthdate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Birthdate);
		}

		/// <summary>
		/// Setter delegates take an Action with three pointers: environment, receiver and the
		/// single argument.
		/// </summary>
		static Delegate cb_setBirthdate_Ljava_util_Date_;
		static Delegate GetSetBirthdate_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthdate_Ljava_util_Date_ == null)
				cb_setBirthdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBirthdate_Ljava_util_Date_);
			return cb_setBirthdate_Ljava_util_Date_;
		}

		/// <summary>
		/// Converts the incoming Java Date reference to its managed wrapper and assigns it to the
		/// managed object's Birthdate.
		/// </summary>
		static void n_SetBirthdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the argument reference is owned by the Java caller for the
			// duration of the call.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Birthdate = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter and setter keep separate ID caches because they resolve different Java methods
		/// with different signatures.
		/// </summary>
		IntPtr id_getBirthdate;
		IntPtr id_setBirthdate_Ljava_util_Date_;
		public unsafe global::Java.Util.Date Birthdate {
			get {
				if (id_getBirthdate == IntPtr.Zero)
					id_getBirthdate = JNIEnv.GetMethodID (class_ref, "getBirthdate", "()Ljava/util/Date;");
				// Same ownership pattern as AccountState: the returned local reference is handed
				// to the wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthdate), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBirthdate_Ljava_util_Date_ == IntPtr.Zero)
					id_setBirthdate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthdate", "(Ljava/util/Date;)V");
				// JValue carries the Date's existing handle, so no new local reference is made and
				// nothing needs deleting, unlike the string setters below.
				JNIEnv.CallVoidMethod  (Handle, id_setBirthdate_Ljava_util_Date_, new JValue (value));
			}
		}
#pragma warning restore 0169

		static Delegate cb_getDisplayName;
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// JNIEnv.NewString copies the managed string into a new Java string and returns that local
		/// reference for the caller to own.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}

		static Delegate cb_setDisplayName_Ljava_lang_String_;
		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without deleting the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayName = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// String properties follow one shape: getter IDs are resolved on first read and setter IDs
		/// on first write, each independently.
		/// </summary>
		IntPtr id_getDisplayName;
		IntPtr id_setDisplayName_Ljava_lang_String_;
		public unsafe string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// GetString copies the result and, with TransferLocalRef, deletes the local
				// reference, so a loop of reads does not build up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDisplayName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayName", "(Ljava/lang/String;)V");
				// Each set creates one new Java string, which is a local reference that must be
				// freed here because it is never handed to a wrapper.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try makes the delete below run even if the Java setter throws, so a failing
				// call does not leak the string.
				try {
					JNIEnv.CallVoidMethod  (Handle, id_setDisplayName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Example: a thousand DisplayName assignments in one native frame would
					// otherwise leave a thousand local references alive until the frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The Email members repeat the DisplayName pattern exactly, with "getEmail" and "setEmail"
		/// as the Java method names.
		/// </summary>
		static Delegate cb_getEmail;
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Email);
		}

		static Delegate cb_setEmail_Ljava_lang_String_;
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// Trace: the first Email read finds id_getEmail zero and looks it up once; every later
		/// read on the same instance skips straight to CallObjectMethod.
		/// </summary>
		IntPtr id_getEmail;
		IntPtr id_setEmail_Ljava_lang_String_;
		public unsafe string Email {
			get {
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmail", "(Ljava/lang/String;)V");
				// Same create, call and delete-in-finally sequence as the DisplayName setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod  (Handle, id_setEmail_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts a read-only ID property; like AccountState, it has only a getter delegate and a
		/// getter ID.
		/// </summary>
		static Delegate cb_getFacebookId;
		static Delegate GetGetFacebookIdHandler ()
		{
			if (cb_getFacebookId == null)
				cb_getFacebookId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookId);
			return cb_getFacebookId;
		}

		static IntPtr n_GetFacebookId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FacebookId);
		}

#pragma warning disable 0169
		/// <summary>
		/// Only one ID field because Java is never asked for a setter for this property.
		/// </summary>
		IntPtr id_getFacebookId;
		public unsafe string FacebookId {
			get {
				if (id_getFacebookId == IntPtr.Zero)
					id_getFacebookId = JNIEnv.GetMethodID (class_ref, "getFacebookId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFacebookId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Gender is read-write and follows the same string pattern as DisplayName and Email.
		/// </summary>
		static Delegate cb_getGender;
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Gender);
		}

		static Delegate cb_setGender_Ljava_lang_String_;
		static Delegate GetSetGender_Ljava_lang_String_Handler ()
		{
			if (cb_setGender_Ljava_lang_String_ == null)
				cb_setGender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGender_Ljava_lang_String_);
			return cb_setGender_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction setter: copies the Java string argument and assigns it to the managed
		/// object's Gender.
		/// </summary>
		static void n_SetGender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Gender = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// Separate getter and setter ID caches, each filled on its own first use.
		/// </summary>
		IntPtr id_getGender;
		IntPtr id_setGender_Ljava_lang_String_;
		public unsafe string Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setGender_Ljava_lang_String_ == IntPtr.Zero)
					id_setGender_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod  (Handle, id_setGender_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Another read-only string ID property, shaped like the one above it.
		/// </summary>
		static Delegate cb_getGooglePlusId;
		static Delegate GetGetGooglePlusIdHandler ()
		{
			if (cb_getGooglePlusId == null)
				cb_getGooglePlusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGooglePlusId);
			return cb_getGooglePlusId;
		}

		static IntPtr n_GetGooglePlusId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GooglePlusId);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single getter ID cache; there is no setter path.
		/// </summary>
		IntPtr id_getGooglePlusId;
		public unsafe string GooglePlusId {
			get {
				if (id_getGooglePlusId == IntPtr.Zero)
					id_getGooglePlusId = JNIEnv.GetMethodID (class_ref, "getGooglePlusId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGooglePlusId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other callbacks, this delegate returns bool directly, because the Java method
		/// returns a primitive and not a reference.
		/// </summary>
		static Delegate cb_isGuest;
		static Delegate GetIsGuestHandler ()
		{
			if (cb_isGuest == null)
				cb_isGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGuest);
			return cb_isGuest;
		}

		/// <summary>
		/// The result needs no conversion or reference handling: a managed bool is returned
		/// straight to the Java caller.
		/// </summary>
		static bool n_IsGuest (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGuest;
		}

#pragma warning disable 0169
		/// <summary>
		/// Method ID cache for the boolean getter.
		/// </summary>
		IntPtr id_isGuest;
		public unsafe bool IsGuest {
			get {
				if (id_isGuest == IntPtr.Zero)
					id_isGuest = JNIEnv.GetMethodID (class_ref, "isGuest", "()Z");
				// CallBooleanMethod yields a primitive, so there is no local reference to transfer
				// or delete here.
				return JNIEnv.CallBooleanMethod (Handle, id_isGuest);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// PictureURL is read-write and is handled like the other string properties.
		/// </summary>
		static Delegate cb_getPictureURL;
		static Delegate GetGetPictureURLHandler ()
		{
			if (cb_getPictureURL == null)
				cb_getPictureURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPictureURL);
			return cb_getPictureURL;
		}

		static IntPtr n_GetPictureURL (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PictureURL);
		}

		/// <summary>
		/// Delegate for the reverse-direction PictureURL setter.
		/// </summary>
		static Delegate cb_setPictureURL_Ljava_lang_String_;
		static Delegate GetSetPictureURL_Ljava_lang_String_Handler ()
		{
			if (cb_setPictureURL_Ljava_lang_String_ == null)
				cb_setPictureURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPictureURL_Ljava_lang_String_);
			return cb_setPictureURL_Ljava_lang_String_;
		}

		static void n_SetPictureURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PictureURL = p0;
		}

#pragma warning disable 0169
		IntPtr id_getPictureURL;
		IntPtr id_setPictureURL_Ljava_lang_String_;
		/// <summary>
		/// Strings cross as copies in both directions, so changing the returned managed string
		/// never changes the Java object.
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
				try {
					JNIEnv.CallVoidMethod  (Handle, id_setPictureURL_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// RaveId is read-only, with a getter delegate and no setter.
		/// </summary>
		static Delegate cb_getRaveId;
		static Delegate GetGetRaveIdHandler ()
		{
			if (cb_getRaveId == null)
				cb_getRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveId);
			return cb_getRaveId;
		}

		static IntPtr n_GetRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveId);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter ID cache for RaveId.
		/// </summary>
		IntPtr id_getRaveId;
		public unsafe string RaveId {
			get {
				if (id_getRaveId == IntPtr.Zero)
					id_getRaveId = JNIEnv.GetMethodID (class_ref, "getRaveId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// RealName is read-write and uses the same pattern as DisplayName.
		/// </summary>
		static Delegate cb_getRealName;
		static Delegate GetGetRealNameHandler ()
		{
			if (cb_getRealName == null)
				cb_getRealName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealName);
			return cb_getRealName;
		}

		static IntPtr n_GetRealName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RealName);
		}

		static Delegate cb_setRealName_Ljava_lang_String_;
		static Delegate GetSetRealName_Ljava_lang_String_Handler ()
		{
			if (cb_setRealName_Ljava_lang_String_ == null)
				cb_setRealName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRealName_Ljava_lang_String_);
			return cb_setRealName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it to RealName on the managed object.
		/// </summary>
		static void n_SetRealName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RealName = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter and setter ID caches for RealName.
		/// </summary>
		IntPtr id_getRealName;
		IntPtr id_setRealName_Ljava_lang_String_;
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
				try {
					JNIEnv.CallVoidMethod  (Handle, id_setRealName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// ThirdPartyId is read-only, with a getter path only.
		/// </summary>
		static Delegate cb_getThirdPartyId;
		static Delegate GetGetThirdPartyIdHandler ()
		{
			if (cb_getThirdPartyId == null)
				cb_getThirdPartyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartyId);
			return cb_getThirdPartyId;
		}

		static IntPtr n_GetThirdPartyId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartyId);
		}

#pragma warning disable 0169
		/// <summary>
		/// One ID field, filled on the first read.
		/// </summary>
		IntPtr id_getThirdPartyId;
		public unsafe string ThirdPartyId {
			get {
				if (id_getThirdPartyId == IntPtr.Zero)
					id_getThirdPartyId = JNIEnv.GetMethodID (class_ref, "getThirdPartyId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartyId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// TwitterId is read-only and follows the same single-getter pattern.
		/// </summary>
		static Delegate cb_getTwitterId;
		static Delegate GetGetTwitterIdHandler ()
		{
			if (cb_getTwitterId == null)
				cb_getTwitterId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTwitterId);
			return cb_getTwitterId;
		}

		static IntPtr n_GetTwitterId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TwitterId);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter ID cache for TwitterId.
		/// </summary>
		IntPtr id_getTwitterId;
		public unsafe string TwitterId {
			get {
				if (id_getTwitterId == IntPtr.Zero)
					id_getTwitterId = JNIEnv.GetMethodID (class_ref, "getTwitterId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTwitterId), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Username is the last read-write string property and repeats the DisplayName pattern.
		/// </summary>
		static Delegate cb_getUsername;
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername == null)
				cb_getUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsername);
			return cb_getUsername;
		}

		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Username);
		}

		static Delegate cb_setUsername_Ljava_lang_String_;
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it to the managed object's Username.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUser __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Username = p0;
		}

#pragma warning disable 0169
		/// <summary>
		/// Both ID fields start at zero and are resolved separately against class_ref on first use.
		/// </summary>
		IntPtr id_getUsername;
		IntPtr id_setUsername_Ljava_lang_String_;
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
				try {
					// The new string reference is passed as the only argument and is deleted in
					// the finally block whether or not the call succeeds.
					JNIEnv.CallVoidMethod  (Handle, id_setUsername_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169
	}
}
