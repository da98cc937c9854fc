/*
 * Wraps a Java object that implements the RaveContact interface so managed code can read it
 * through IRaveContact, and also serves the reverse direction, where Java calls into a managed
 * IRaveContact. The constructor checks the handle's type and keeps the object's runtime class in a
 * global reference. Each property getter uses that reference to resolve and cache its JNI method
 * ID on first use, then calls the Java method on Handle. The getter turns the result into a
 * managed string, list, dictionary, bool or wrapper, taking ownership of the returned reference.
 * Each n_ method does the opposite: it finds the managed implementation for a Java object, reads
 * one property and hands back a Java value.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveContact", DoNotGenerateAcw=true)]
	internal class IRaveContactInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveContact {

		/// <summary>
		/// Class reference resolved once, when the type is first used, and shared by every
		/// instance; Validate tests incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveContact");

		/// <summary>
		/// Global reference to the runtime class of this particular object, set in the constructor
		/// and released in Dispose; every method ID below is looked up against it rather than
		/// against the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Passes the handle and ownership mode straight to Java.Lang.Object.GetObject for the
		/// IRaveContact type; the new modifier hides the base class's GetObject.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveContact GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not a RaveContact
		/// fails with InvalidCastException naming its actual Java class before any wrapper state is
		/// set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveContact"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held and then zeroes it, so a second
		/// Dispose call does not delete it again; the base class then deals with the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate passes, the object's class arrives as a local reference, is promoted to a
		/// global one so it outlives the current JNI frame, and the local one is deleted so it does
		/// not stay in the local-reference table.
		/// </summary>
		public IRaveContactInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the class captured in the constructor, the object's own runtime class, as this
		/// wrapper's threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactInvoker); }
		}

		/// <summary>
		/// Delegate for n_GetDisplayName, built on the first request and returned unchanged on
		/// every later one; each cb_ field below follows the same pattern.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetDisplayName with JNINativeWrapper.CreateDelegate so it can serve as the
		/// native callback when Java calls getDisplayName on a managed implementation.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Java-to-managed entry point: the Java object is looked up without taking over its
		/// reference, because JNI still owns it for the call; DisplayName is read and returned to
		/// Java as a new string reference.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDisplayName, zero until DisplayName is first read; it is cached per
		/// instance because it is resolved against this object's own class_ref.
		/// </summary>
		IntPtr id_getDisplayName;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getDisplayName' and count(parameter)=0]"
		public string DisplayName {
			get {
				// The signature "()Ljava/lang/String;" means no arguments and a String result;
				// GetString takes over the returned local reference, converts it and frees it.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ExternalIds is converted through JavaDictionary into a Java map reference for return
			// to Java.
			return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ExternalIds);
		}
#pragma warning restore 0169

		IntPtr id_getExternalIds;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getExternalIds' and count(parameter)=0]"
		public global::System.Collections.Generic.IDictionary<string, string> ExternalIds {
			get {
				// The signature asks for a method returning exactly java.util.HashMap, so
				// GetMethodID finds getExternalIds only with that declared return type.
				if (id_getExternalIds == IntPtr.Zero)
					id_getExternalIds = JNIEnv.GetMethodID (class_ref, "getExternalIds", "()Ljava/util/HashMap;");
				// The returned HashMap reference is handed to JavaDictionary with TransferLocalRef
				// and exposed as IDictionary<string, string>.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExternalIds), JniHandleOwnership.TransferLocalRef);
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

		static bool n_IsEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean crosses JNI by value, so unlike the string callbacks no Java reference is
			// created here.
			return __this.IsEmail;
		}
#pragma warning restore 0169

		IntPtr id_isEmail;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isEmail' and count(parameter)=0]"
		public bool IsEmail {
			get {
				// "()Z" is the JNI signature for no arguments and a boolean result;
				// CallBooleanMethod returns the value directly, with no reference to free.
				if (id_isEmail == IntPtr.Zero)
					id_isEmail = JNIEnv.GetMethodID (class_ref, "isEmail", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmail);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFacebook;
		}
#pragma warning restore 0169

		IntPtr id_isFacebook;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isFacebook' and count(parameter)=0]"
		public bool IsFacebook {
			get {
				// Same lazy lookup and boolean call as IsEmail, for isFacebook.
				if (id_isFacebook == IntPtr.Zero)
					id_isFacebook = JNIEnv.GetMethodID (class_ref, "isFacebook", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFacebook);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGooglePlus;
		}
#pragma warning restore 0169

		IntPtr id_isGooglePlus;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isGooglePlus' and count(parameter)=0]"
		public bool IsGooglePlus {
			get {
				// Same lazy lookup and boolean call as IsEmail, for isGooglePlus.
				if (id_isGooglePlus == IntPtr.Zero)
					id_isGooglePlus = JNIEnv.GetMethodID (class_ref, "isGooglePlus", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isGooglePlus);
			}
		}

		static Delegate cb_isValmeLia;
#pragma warning disable 0169
		static Delegate GetIsValmeLiaHandler ()
		{
			if (cb_isValmeLia == null)
				cb_isValmeLia = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValmeLia);
			return cb_isValmeLia;
		}

		static bool n_IsValmeLia (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValmeLia;
		}
#pragma warning restore 0169

		IntPtr id_isValmeLia;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isValmeLia' and count(parameter)=0]"
		public bool IsValmeLia {
			get {
				// Same lazy lookup and boolean call as IsEmail, for isValmeLia.
				if (id_isValmeLia == IntPtr.Zero)
					id_isValmeLia = JNIEnv.GetMethodID (class_ref, "isValmeLia", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValmeLia);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Key goes back to Java as a new string reference created from the managed value.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getKey' and count(parameter)=0]"
		public string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				// Same string pattern as DisplayName: the local reference from getKey is converted
				// and released by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PictureURL);
		}
#pragma warning restore 0169

		IntPtr id_getPictureURL;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getPictureURL' and count(parameter)=0]"
		public string PictureURL {
			get {
				if (id_getPictureURL == IntPtr.Zero)
					id_getPictureURL = JNIEnv.GetMethodID (class_ref, "getPictureURL", "()Ljava/lang/String;");
				// The returned String reference is converted and released by GetString, as for
				// DisplayName.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPictureURL), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveId);
		}
#pragma warning restore 0169

		IntPtr id_getRaveId;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getRaveId' and count(parameter)=0]"
		public string RaveId {
			get {
				if (id_getRaveId == IntPtr.Zero)
					id_getRaveId = JNIEnv.GetMethodID (class_ref, "getRaveId", "()Ljava/lang/String;");
				// The returned String reference is converted and released by GetString, as for
				// DisplayName.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRaveId), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Source list is converted through JavaList into a Java List reference for
			// return to Java.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Source);
		}
#pragma warning restore 0169

		IntPtr id_getSource;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getSource' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<string> Source {
			get {
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/util/List;");
				return Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ThirdPartySource goes back to Java as a new string reference.
			return JNIEnv.NewString (__this.ThirdPartySource);
		}
#pragma warning restore 0169

		IntPtr id_getThirdPartySource;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getThirdPartySource' and count(parameter)=0]"
		public string ThirdPartySource {
			get {
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveContact __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IRaveUser is turned into a Java local reference through
			// JNIEnv.ToLocalJniHandle for return to Java.
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		IntPtr id_getUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getUser' and count(parameter)=0]"
		public global::CO.Valmelia.Sdk.Core.IRaveUser User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lco/valmelia/sdk/core/RaveUser;");
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
