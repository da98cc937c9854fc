/*
 * Wraps a Java contact object so managed code can read it through the IRaveContact interface over
 * JNI, and also supplies the native callbacks Java uses to read a managed implementation of that
 * interface. The constructor first checks the handle against the class loaded into java_class_ref,
 * then keeps a global reference to the object's runtime class. Every property getter looks up its
 * Java method ID against that class on first use, caches it per instance, calls the getter and
 * converts the returned local reference to a managed value. The static n_ callbacks go the other
 * way, reading the managed property and returning a new local JNI reference. Dispose drops the
 * class reference before the base class releases the object handle.
 */
namespace CO.Valmelia.Sdk.Core
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Android.Runtime;

	/// <summary>
	/// DoNotGenerateAcw tells the build to bind to the existing Java type rather than emit a Java
	/// wrapper class for this one.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveContact", DoNotGenerateAcw=true)]
	internal class IRaveContactInvoker : Java.Lang.Object, CO.Valmelia.Sdk.Core.IRaveContact {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every GetMethodID
		/// lookup below; it is set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong Java type
		/// throws InvalidCastException before this wrapper takes ownership of it.
		/// </summary>
		public IRaveContactInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass yields a local reference that is only valid in the current native
			// frame, so it is promoted to a global reference before the local one is deleted.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the runtime class of this object, not the static java_class_ref, as the class
		/// the base type works with.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IRaveContact, either an
		/// existing managed peer or a new wrapper for the handle.
		/// </summary>
		public static new CO.Valmelia.Sdk.Core.IRaveContact GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (handle, transfer);
		}
		/// <summary>
		/// Accepts any handle whose Java object is an instance of the bound class or a subclass;
		/// otherwise the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveContact"));
			return handle;
		}

		/// <summary>
		/// Setting class_ref to zero after deletion means a second Dispose skips DeleteGlobalRef
		/// instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Marshaling delegate for getDisplayName, built on the first request and then reused for
		/// every later one.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetDisplayName so that a managed exception is
		/// passed back to Java instead of escaping across the native boundary.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Java owns native__this for the duration of the call, so the peer is looked up with
		/// DoNotTransfer; NewString creates the local string reference that Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getDisplayName; zero means it has not been looked up yet on this
		/// instance.
		/// </summary>
		IntPtr id_getDisplayName;
		public unsafe string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExternalIds;
#pragma warning disable 0169
		static Delegate GetGetExternalIdsHandler ()
		{
			if (cb_getExternalIds == null)
				cb_getExternalIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExternalIds);
			return cb_getExternalIds;
		}

		static IntPtr n_GetExternalIds (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java map and returns a local reference to it
			// for the Java caller.
			return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ExternalIds);
		}
#pragma warning restore 0169

		IntPtr id_getExternalIds;
		public unsafe IDictionary<string, string> ExternalIds {
			get {
				if (id_getExternalIds == IntPtr.Zero)
					id_getExternalIds = JNIEnv.GetMethodID (class_ref, "getExternalIds", "()Ljava/util/HashMap;");
				// The Java signature returns a HashMap; the local reference is handed over to the
				// managed dictionary wrapper.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getExternalIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isEmail;
#pragma warning disable 0169
		static Delegate GetIsEmailHandler ()
		{
			if (cb_isEmail == null)
				cb_isEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmail);
			return cb_isEmail;
		}

		/// <summary>
		/// A bool result needs no reference handling; it is marshaled directly as a JNI boolean.
		/// </summary>
		static bool n_IsEmail (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmail;
		}
#pragma warning restore 0169

		IntPtr id_isEmail;
		public unsafe bool IsEmail {
			get {
				if (id_isEmail == IntPtr.Zero)
					id_isEmail = JNIEnv.GetMethodID (class_ref, "isEmail", "()Z");
				// CallBooleanMethod returns a primitive, so there is no local reference to release
				// here.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEmail);
			}
		}

		static Delegate cb_isFacebook;
#pragma warning disable 0169
		static Delegate GetIsFacebookHandler ()
		{
			if (cb_isFacebook == null)
				cb_isFacebook = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFacebook);
			return cb_isFacebook;
		}

		static bool n_IsFacebook (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFacebook;
		}
#pragma warning restore 0169

		IntPtr id_isFacebook;
		/// <summary>
		/// Same lookup-once-then-call pattern as IsEmail, with its own cached method ID.
		/// </summary>
		public unsafe bool IsFacebook {
			get {
				if (id_isFacebook == IntPtr.Zero)
					id_isFacebook = JNIEnv.GetMethodID (class_ref, "isFacebook", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFacebook);
			}
		}

		static Delegate cb_isGooglePlus;
#pragma warning disable 0169
		static Delegate GetIsGooglePlusHandler ()
		{
			if (cb_isGooglePlus == null)
				cb_isGooglePlus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGooglePlus);
			return cb_isGooglePlus;
		}

		static bool n_IsGooglePlus (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGooglePlus;
		}
#pragma warning restore 0169

		IntPtr id_isGooglePlus;
		/// <summary>
		/// Same pattern again; each flag getter calls its own Java method and keeps its own method
		/// ID.
		/// </summary>
		public unsafe bool IsGooglePlus {
			get {
				if (id_isGooglePlus == IntPtr.Zero)
					id_isGooglePlus = JNIEnv.GetMethodID (class_ref, "isGooglePlus", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isGooglePlus);
			}
		}

		static Delegate cb_isRaveSocial;
#pragma warning disable 0169
		static Delegate GetIsRaveSocialHandler ()
		{
			if (cb_isRaveSocial == null)
				cb_isRaveSocial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRaveSocial);
			return cb_isRaveSocial;
		}

		static bool n_IsRaveSocial (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRaveSocial;
		}
#pragma warning restore 0169

		IntPtr id_isRaveSocial;
		public unsafe bool IsRaveSocial {
			get {
				if (id_isRaveSocial == IntPtr.Zero)
					id_isRaveSocial = JNIEnv.GetMethodID (class_ref, "isRaveSocial", "()Z");
				// The Java method is called on the wrapped object's handle, which must still be
				// valid.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isRaveSocial);
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string marshaling as n_GetDisplayName, applied to Key.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		public unsafe string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				// The returned string reference is released by GetString through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPictureURL;
#pragma warning disable 0169
		static Delegate GetGetPictureURLHandler ()
		{
			if (cb_getPictureURL == null)
				cb_getPictureURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPictureURL);
			return cb_getPictureURL;
		}

		static IntPtr n_GetPictureURL (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PictureURL);
		}
#pragma warning restore 0169

		IntPtr id_getPictureURL;
		public unsafe string PictureURL {
			get {
				if (id_getPictureURL == IntPtr.Zero)
					id_getPictureURL = JNIEnv.GetMethodID (class_ref, "getPictureURL", "()Ljava/lang/String;");
				// Reads the picture address string from Java; an ID is cached per instance like
				// the other getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPictureURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRaveId;
#pragma warning disable 0169
		static Delegate GetGetRaveIdHandler ()
		{
			if (cb_getRaveId == null)
				cb_getRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveId);
			return cb_getRaveId;
		}

		static IntPtr n_GetRaveId (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveId);
		}
#pragma warning restore 0169

		IntPtr id_getRaveId;
		public unsafe string RaveId {
			get {
				if (id_getRaveId == IntPtr.Zero)
					id_getRaveId = JNIEnv.GetMethodID (class_ref, "getRaveId", "()Ljava/lang/String;");
				// Reads the id string with the same ownership transfer as the other string
				// getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSource;
#pragma warning disable 0169
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSource);
			return cb_getSource;
		}

		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a Java list and returns a local reference to it.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Source);
		}
#pragma warning restore 0169

		IntPtr id_getSource;
		public unsafe IList<string> Source {
			get {
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/util/List;");
				// The Java getter is declared to return java.util.List; the result is exposed as
				// IList<string> and takes over the local reference.
				return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getThirdPartySource;
#pragma warning disable 0169
		static Delegate GetGetThirdPartySourceHandler ()
		{
			if (cb_getThirdPartySource == null)
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartySource);
			return cb_getThirdPartySource;
		}

		static IntPtr n_GetThirdPartySource (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartySource);
		}
#pragma warning restore 0169

		IntPtr id_getThirdPartySource;
		public unsafe string ThirdPartySource {
			get {
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				// Same string getter pattern, using the cached getThirdPartySource method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java peer of the managed user object.
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		IntPtr id_getUser;
		public unsafe CO.Valmelia.Sdk.Core.IRaveUser User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lco/ravesocial/sdk/core/RaveUser;");
				// Wraps the returned user object as IRaveUser, reusing an existing managed peer
				// when one is registered for that Java object.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it, while method lookups
		/// use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveContact");
	}
}
