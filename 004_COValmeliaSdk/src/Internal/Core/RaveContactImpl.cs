/*
 * Exposes a Java contact object to C# as IRaveContact by forwarding each property read across JNI
 * to the matching Java getter. Each result is converted to a managed type: strings, a string map,
 * a string list, booleans or a user object. Each getter looks up its Java method ID once and
 * caches it in a static field. It then calls the method virtually, unless the instance is a
 * managed subclass, in which case it calls this class's Java method nonvirtually. The reverse path
 * pairs a static handler with an n_ callback: the handler lazily builds and caches a delegate for
 * the runtime to register, and the callback finds the managed wrapper for Java's "this" and
 * returns its property as a JNI value. The shared state is static: the class handle plus one
 * method-ID cache and one delegate cache per property.
 */
using System;
using CO.Valmelia.Sdk.Core;
using System.Collections.Generic;
using Java.Util;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw = true means no Java callable
	/// wrapper is produced for it, so the Java class must already exist and this type only wraps
	/// instances of it.
	/// </summary>
	[Register("co/valmelia/sdk/internal/core/RaveContactImpl", DoNotGenerateAcw = true)]
	public class RaveContactImpl : Java.Lang.Object, CO.Valmelia.Sdk.Core.IRaveContact {

		/// <summary>
		/// Global reference to the Java class, filled on the first read of class_ref and reused
		/// afterwards; it stays IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Each cb_ field holds the delegate its handler builds, so every request returns the same
		/// instance and it stays reachable while Java may call it; each id_ field caches a Java
		/// method ID, where IntPtr.Zero means not yet looked up.
		/// </summary>
		private static Delegate cb_getDisplayName;
		private static IntPtr id_getDisplayName;
		private static Delegate cb_getExternalIds;
		private static IntPtr id_getExternalIds;
		private static Delegate cb_isEmail;
		private static IntPtr id_isEmail;
		private static Delegate cb_isFacebook;
		private static IntPtr id_isFacebook;
		private static Delegate cb_isGooglePlus;
		private static IntPtr id_isGooglePlus;
		private static Delegate cb_isValmeLia;
		private static IntPtr id_isValmeLia;
		private static Delegate cb_isTwitter;
		private static IntPtr id_isTwitter;
		private static Delegate cb_getKey;
		private static IntPtr id_getKey;
		private static Delegate cb_getPictureURL;
		private static IntPtr id_getPictureURL;
		private static Delegate cb_getRaveId;
		private static IntPtr id_getRaveId;
		private static Delegate cb_getSource;
		private static IntPtr id_getSource;
		private static Delegate cb_getThirdPartySource;
		private static IntPtr id_getThirdPartySource;
		private static Delegate cb_getUser;
		private static IntPtr id_getUser;

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer tells the base class
		/// whether to take over javaReference, e.g. TransferLocalRef makes it keep its own
		/// reference and release the local one.
		/// </summary>
		protected RaveContactImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// FindClass with a ref argument looks the class up only while java_class_handle is zero
		/// and stores the result there, so later reads return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("co/valmelia/sdk/internal/core/RaveContactImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends: the getters compare
		/// GetType() with ThresholdType to choose between a virtual call and a nonvirtual call on
		/// this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof(RaveContactImpl);
			}
		}

		/// <summary>
		/// The Register attribute on DisplayName names this method as its connector; the runtime
		/// calls it when a managed subclass overrides the property, and the delegate it returns
		/// routes Java's getDisplayName calls into n_GetDisplayName.
		/// </summary>
		private static Delegate GetGetDisplayNameHandler() {
			if (cb_getDisplayName == null) {
				cb_getDisplayName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDisplayName));
			}
			return cb_getDisplayName;
		}

		/// <summary>
		/// DoNotTransfer because native__this belongs to the calling Java frame and must not be
		/// released here; NewString returns a new local reference that Java receives as the
		/// method's result.
		/// </summary>
		private static IntPtr n_GetDisplayName(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.DisplayName);
		}

		public virtual string DisplayName {
			[Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// The lookup against class_ref happens once per process, and the cached ID is
				// shared by all instances.
				if (id_getDisplayName == IntPtr.Zero) {
					id_getDisplayName = JNIEnv.GetMethodID(class_ref, "getDisplayName", "()Ljava/lang/String;");
				}
				// Example: a plain RaveContactImpl wrapper takes this branch and dispatches
				// virtually, so a Java-side override still runs. A managed subclass falls through
				// to the nonvirtual call, so its base call reaches the Java code instead of
				// looping back into its own override. That path looks the method ID up on every
				// call.
				if (GetType() == ThresholdType) {
					// TransferLocalRef lets GetString release the local reference returned by the
					// call once the string has been read.
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
				}
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetExternalIdsHandler() {
			if (cb_getExternalIds == null) {
				cb_getExternalIds = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetExternalIds));
			}
			return cb_getExternalIds;
		}

		private static IntPtr n_GetExternalIds(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java map handle that Java receives as the
			// return value of getExternalIds.
			return JavaDictionary<string, string>.ToLocalJniHandle(self.ExternalIds);
		}

		public virtual IDictionary<string, string> ExternalIds {
			// The Java method is declared to return HashMap, not Map; the signature string must
			// match that declaration exactly or GetMethodID fails.
			[Register("getExternalIds", "()Ljava/util/HashMap;", "GetGetExternalIdsHandler")]
			get {
				if (id_getExternalIds == IntPtr.Zero) {
					id_getExternalIds = JNIEnv.GetMethodID(class_ref, "getExternalIds", "()Ljava/util/HashMap;");
				}
				if (GetType() == ThresholdType) {
					// FromJniHandle wraps the returned Java map as IDictionary<string, string> and
					// takes over its local reference.
					return JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getExternalIds), JniHandleOwnership.TransferLocalRef);
				}
				return JavaDictionary<string, string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExternalIds", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The boolean properties below follow the same handler, callback and getter pattern; the
		/// callback returns the bool directly, and CallBooleanMethod yields a value rather than a
		/// reference, so nothing needs releasing.
		/// </summary>
		private static Delegate GetIsEmailHandler() {
			if (cb_isEmail == null) {
				cb_isEmail = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsEmail));
			}
			return cb_isEmail;
		}

		private static bool n_IsEmail(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsEmail;
		}

		public virtual bool IsEmail {
			[Register("isEmail", "()Z", "GetIsEmailHandler")]
			get {
				if (id_isEmail == IntPtr.Zero) {
					id_isEmail = JNIEnv.GetMethodID(class_ref, "isEmail", "()Z");
				}
				// The same virtual or nonvirtual choice as DisplayName; "()Z" is the JNI signature
				// for a method taking no arguments and returning boolean.
				if (GetType() == ThresholdType) {
					return JNIEnv.CallBooleanMethod(Handle, id_isEmail);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isEmail", "()Z"));
			}
		}

		private static Delegate GetIsFacebookHandler() {
			if (cb_isFacebook == null) {
				cb_isFacebook = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsFacebook));
			}
			return cb_isFacebook;
		}

		private static bool n_IsFacebook(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsFacebook;
		}

		public virtual bool IsFacebook {
			[Register("isFacebook", "()Z", "GetIsFacebookHandler")]
			get {
				if (id_isFacebook == IntPtr.Zero) {
					id_isFacebook = JNIEnv.GetMethodID(class_ref, "isFacebook", "()Z");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.CallBooleanMethod(Handle, id_isFacebook);
				}
				// ThresholdClass is the same class as class_ref here, so this uncached lookup
				// resolves the same method the cached ID names.
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isFacebook", "()Z"));
			}
		}

		private static Delegate GetIsGooglePlusHandler() {
			if (cb_isGooglePlus == null) {
				cb_isGooglePlus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsGooglePlus));
			}
			return cb_isGooglePlus;
		}

		private static bool n_IsGooglePlus(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsGooglePlus;
		}

		public virtual bool IsGooglePlus {
			[Register("isGooglePlus", "()Z", "GetIsGooglePlusHandler")]
			get {
				if (id_isGooglePlus == IntPtr.Zero) {
					id_isGooglePlus = JNIEnv.GetMethodID(class_ref, "isGooglePlus", "()Z");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.CallBooleanMethod(Handle, id_isGooglePlus);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isGooglePlus", "()Z"));
			}
		}

		private static Delegate GetIsValmeLiaHandler() {
			if (cb_isValmeLia == null) {
				cb_isValmeLia = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsValmeLia));
			}
			return cb_isValmeLia;
		}

		private static bool n_IsValmeLia(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsValmeLia;
		}

		public virtual bool IsValmeLia {
			// JNI matches method names case-sensitively, so the Java method must be spelled
			// isValmeLia exactly as here.
			[Register("isValmeLia", "()Z", "GetIsValmeLiaHandler")]
			get {
				if (id_isValmeLia == IntPtr.Zero) {
					id_isValmeLia = JNIEnv.GetMethodID(class_ref, "isValmeLia", "()Z");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.CallBooleanMethod(Handle, id_isValmeLia);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isValmeLia", "()Z"));
			}
		}

		private static Delegate GetIsTwitterHandler() {
			if (cb_isTwitter == null) {
				cb_isTwitter = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsTwitter));
			}
			return cb_isTwitter;
		}

		private static bool n_IsTwitter(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsTwitter;
		}

		public virtual bool IsTwitter {
			[Register("isTwitter", "()Z", "GetIsTwitterHandler")]
			get {
				if (id_isTwitter == IntPtr.Zero) {
					id_isTwitter = JNIEnv.GetMethodID(class_ref, "isTwitter", "()Z");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.CallBooleanMethod(Handle, id_isTwitter);
				}
				// The nonvirtual call runs this Java class's isTwitter even when a managed
				// subclass overrides IsTwitter.
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isTwitter", "()Z"));
			}
		}

		private static Delegate GetGetKeyHandler() {
			if (cb_getKey == null) {
				cb_getKey = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetKey));
			}
			return cb_getKey;
		}

		private static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any string property's value crosses back to Java as a fresh local java.lang.String
			// reference owned by the caller.
			return JNIEnv.NewString(self.Key);
		}

		public virtual string Key {
			[Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				if (id_getKey == IntPtr.Zero) {
					id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
				}
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetPictureURLHandler() {
			if (cb_getPictureURL == null) {
				cb_getPictureURL = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPictureURL));
			}
			return cb_getPictureURL;
		}

		private static IntPtr n_GetPictureURL(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.PictureURL);
		}

		public virtual string PictureURL {
			[Register("getPictureURL", "()Ljava/lang/String;", "GetGetPictureURLHandler")]
			get {
				if (id_getPictureURL == IntPtr.Zero) {
					id_getPictureURL = JNIEnv.GetMethodID(class_ref, "getPictureURL", "()Ljava/lang/String;");
				}
				if (GetType() == ThresholdType) {
					// The URL comes back as a plain string; no parsing or validation happens here.
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPictureURL), JniHandleOwnership.TransferLocalRef);
				}
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPictureURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetRaveIdHandler() {
			if (cb_getRaveId == null) {
				cb_getRaveId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRaveId));
			}
			return cb_getRaveId;
		}

		private static IntPtr n_GetRaveId(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.RaveId);
		}

		public virtual string RaveId {
			[Register("getRaveId", "()Ljava/lang/String;", "GetGetRaveIdHandler")]
			get {
				if (id_getRaveId == IntPtr.Zero) {
					id_getRaveId = JNIEnv.GetMethodID(class_ref, "getRaveId", "()Ljava/lang/String;");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getRaveId), JniHandleOwnership.TransferLocalRef);
				}
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetSourceHandler() {
			if (cb_getSource == null) {
				cb_getSource = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSource));
			}
			return cb_getSource;
		}

		private static IntPtr n_GetSource(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the managed list into a java.util.List handle for
			// the Java caller.
			return JavaList<string>.ToLocalJniHandle(self.Source);
		}

		public virtual IList<string> Source {
			// Unlike ExternalIds, the Java signature here declares the interface type List rather
			// than a concrete class.
			[Register("getSource", "()Ljava/util/List;", "GetGetSourceHandler")]
			get {
				if (id_getSource == IntPtr.Zero) {
					id_getSource = JNIEnv.GetMethodID(class_ref, "getSource", "()Ljava/util/List;");
				}
				if (GetType() == ThresholdType) {
					// FromJniHandle wraps the returned Java list as IList<string> and takes over
					// its local reference.
					return JavaList<string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
				}
				return JavaList<string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSource", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetThirdPartySourceHandler() {
			if (cb_getThirdPartySource == null) {
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetThirdPartySource));
			}
			return cb_getThirdPartySource;
		}

		private static IntPtr n_GetThirdPartySource(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as Key and RaveId, for the third-party source value.
			return JNIEnv.NewString(self.ThirdPartySource);
		}

		public virtual string ThirdPartySource {
			[Register("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler")]
			get {
				if (id_getThirdPartySource == IntPtr.Zero) {
					id_getThirdPartySource = JNIEnv.GetMethodID(class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				}
				if (GetType() == ThresholdType) {
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
				}
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getThirdPartySource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetUserHandler() {
			if (cb_getUser == null) {
				cb_getUser = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUser));
			}
			return cb_getUser;
		}

		private static IntPtr n_GetUser(IntPtr jnienv, IntPtr native__this) {
			RaveContactImpl self = Java.Lang.Object.GetObject<RaveContactImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle yields the Java object behind the managed IRaveUser as a new local
			// reference for the return value.
			return JNIEnv.ToLocalJniHandle(self.User);
		}

		public virtual IRaveUser User {
			// The return type in the signature names the RaveUser type in co/valmelia/sdk/core
			// using the L...; form; it must match the Java declaration exactly.
			[Register("getUser", "()Lco/valmelia/sdk/core/RaveUser;", "GetGetUserHandler")]
			get {
				if (id_getUser == IntPtr.Zero) {
					id_getUser = JNIEnv.GetMethodID(class_ref, "getUser", "()Lco/valmelia/sdk/core/RaveUser;");
				}
				if (GetType() == ThresholdType) {
					// GetObject<IRaveUser> returns a managed object for the Java user, typed only
					// by the interface, and takes over the returned local reference.
					return Java.Lang.Object.GetObject<IRaveUser>(JNIEnv.CallObjectMethod(Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
				}
				return Java.Lang.Object.GetObject<IRaveUser>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUser", "()Lco/valmelia/sdk/core/RaveUser;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
