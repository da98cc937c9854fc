/*
 * Wraps a Java achievement object so C# code can use it as IRaveAchievement, and lets Java call
 * into a managed IRaveAchievement. For calls from C#, each property or IsUnlocked finds its Java
 * method ID on first use and calls it. The ID is looked up against the object's own class, held as
 * a global reference, and the result is converted back. For calls from Java, each static
 * Get...Handler builds a delegate to its n_ function once. The n_ function finds the managed
 * object behind the Java this pointer and returns its value as a new JNI reference. The global
 * class reference lives from construction until Dispose.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Net;
using Exception = System.Exception;

namespace CO.Valmelia.Sdk.Core
{
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/core/RaveAchievement", DoNotGenerateAcw=true)]
	internal class IRaveAchievementInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAchievement {

		/// <summary>
		/// Resolved once when the type is first used; Validate tests every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAchievement");
		IntPtr class_ref;

		/// <summary>
		/// Wraps handle as an IRaveAchievement; transfer says whether the caller's reference is
		/// taken over or left with the caller.
		/// </summary>
		public static global::CO.Valmelia.Sdk.Core.IRaveAchievement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type raises
		/// InvalidCastException before the wrapper is set up. The message names the handle's actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveAchievement"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAchievementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs are resolved against the class of the actual Java object, which may be a
			// subclass. That class is promoted to a global reference so it stays valid for the
			// wrapper's lifetime, and the temporary local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAchievementInvoker); }
		}

		/// <summary>
		/// Delegate given to the Java runtime when Java calls getAchievementDescription on a
		/// managed implementation; it is created once and cached.
		/// </summary>
		static global::System.Delegate cb_getAchievementDescription;
		static global::System.Delegate GetGetAchievementDescriptionHandler ()
		{
			if (cb_getAchievementDescription == null)
				cb_getAchievementDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievementDescription);
			return cb_getAchievementDescription;
		}

		static IntPtr n_GetAchievementDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// lookup must not release it.
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference, which becomes the Java method's return
			// value.
			return JNIEnv.NewString (__this.AchievementDescription);
		}

		/// <summary>
		/// These are instance fields, unlike the static ones in other wrappers, because class_ref
		/// can differ from one object to another.
		/// </summary>
		IntPtr id_getAchievementDescription;
		public unsafe string AchievementDescription {
			get {
				if (id_getAchievementDescription == IntPtr.Zero)
					id_getAchievementDescription = JNIEnv.GetMethodID (class_ref, "getAchievementDescription", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned local reference after reading
				// it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAchievementDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getImageUrl;
		static global::System.Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl == null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageUrl);
			return cb_getImageUrl;
		}

		static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageUrl);
		}

		IntPtr id_getImageUrl;
		public unsafe string ImageUrl {
			get {
				if (id_getImageUrl == IntPtr.Zero)
					id_getImageUrl = JNIEnv.GetMethodID (class_ref, "getImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getKey;
		static global::System.Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Key);
		}

		IntPtr id_getKey;
		public unsafe string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getName;
		static global::System.Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_isUnlocked;
		static global::System.Delegate GetIsUnlockedHandler ()
		{
			if (cb_isUnlocked == null)
				cb_isUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsUnlocked);
			return cb_isUnlocked;
		}

		static IntPtr n_IsUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAchievement __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IsUnlocked yields a Java Boolean object, not a bool, so a handle to that object is
			// returned rather than a converted value.
			return JNIEnv.ToLocalJniHandle (__this.IsUnlocked ());
		}

		IntPtr id_isUnlocked;
		public unsafe global::Java.Lang.Boolean IsUnlocked ()
		{
			if (id_isUnlocked == IntPtr.Zero)
				id_isUnlocked = JNIEnv.GetMethodID (class_ref, "isUnlocked", "()Ljava/lang/Boolean;");
			// The Java method returns a boxed Boolean. The result is wrapped as Java.Lang.Boolean,
			// which takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isUnlocked), JniHandleOwnership.TransferLocalRef);
		}
	}
}
