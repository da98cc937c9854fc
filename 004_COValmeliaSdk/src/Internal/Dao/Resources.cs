/*
 * Wraps co/valmelia/sdk/internal/dao/Resources, a Java object that implements
 * java.io.Serializable, and exposes four properties: Icon, PromoImageUrl and SmapleImageUrls as
 * strings and Id as a Java Long. Each accessor resolves its JNI method ID once into a static
 * field, then calls the Java getter or setter on Handle, using a nonvirtual call when the instance
 * is a managed subclass. String getters copy the Java result into a managed string and release the
 * local reference. String setters create a temporary Java string and delete it after the call. The
 * static handler getters build cached delegates, and the matching n_ methods forward Java calls to
 * these virtual properties.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {
	[Register ("co/valmelia/sdk/internal/dao/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object, Java.IO.ISerializable {
		/// <summary>
		/// Holds the class reference resolved by class_ref, so FindClass finds the class once and
		/// reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		static IntPtr id_ctor_Ljava_lang_Long_;
		static IntPtr id_ctor;
		static Delegate cb_getIcon;
		static Delegate cb_setIcon_Ljava_lang_String_;
		static IntPtr id_getIcon;
		static IntPtr id_setIcon_Ljava_lang_String_;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_Long_;
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_Long_;
		static Delegate cb_getPromoImageUrl;
		static Delegate cb_setPromoImageUrl_Ljava_lang_String_;
		static IntPtr id_getPromoImageUrl;
		static IntPtr id_setPromoImageUrl_Ljava_lang_String_;
		static Delegate cb_getSmapleImageUrls;
		static Delegate cb_setSmapleImageUrls_Ljava_lang_String_;
		static IntPtr id_getSmapleImageUrls;
		static IntPtr id_setSmapleImageUrls_Ljava_lang_String_;

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer states whether this wrapper now
		/// owns the given reference.
		/// </summary>
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public Resources () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here and no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created from their own Java type, so overrides on the Java side call
			// back into managed code; id_ctor is looked up on this class only.
			if (GetType () != typeof (Resources)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and SetHandle binds it to this wrapper
			// before FinishCreateInstance runs the constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the class is
		/// resolved before any Java call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("co/valmelia/sdk/internal/dao/Resources", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Resources); }
		}

		/// <summary>
		/// Returned by name from the Register attribute on the Icon getter; the delegate is made on
		/// the first request and reused from cb_getIcon.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string from the managed value, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.Icon);
		}

		static Delegate GetSetIcon_Ljava_lang_String_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_ == null)
				cb_setIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIcon_Ljava_lang_String_);
			return cb_setIcon_Ljava_lang_String_;
		}

		static void n_SetIcon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the argument
			// reference with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Icon = p0;
		}

		public virtual string Icon {
			[Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Ljava/lang/String;");
				// When GetType() equals Resources the call dispatches virtually; for a subclass
				// the nonvirtual path runs this class's Java getIcon, so a base call from an
				// override does not loop back into it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
				// The nonvirtual branch looks up the method ID on each call rather than reading
				// id_getIcon.
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIcon", "(Ljava/lang/String;)V", "GetSetIcon_Ljava_lang_String_Handler")]
			set {
				if (id_setIcon_Ljava_lang_String_ == IntPtr.Zero)
					id_setIcon_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Ljava/lang/String;)V");
					// The Java string is created from value and passed by reference to setIcon.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setIcon_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Deleting in finally frees the temporary local reference even when the Java
					// setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, so the wrapper lookup takes no
			// ownership.
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Long is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_Long_Handler ()
		{
			if (cb_setId_Ljava_lang_Long_ == null)
				cb_setId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_Long_);
			return cb_setId_Ljava_lang_Long_;
		}

		static void n_SetId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Long is wrapped without taking its reference, then passed to the Id
			// setter, which may be overridden.
			Java.Lang.Long p0 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		public virtual Java.Lang.Long Id {
			[Register ("getId", "()Ljava/lang/Long;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/Long;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/Long;)V", "GetSetId_Ljava_lang_Long_Handler")]
			set {
				if (id_setId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/Long;)V");
				// The JValue passes the Long object's reference straight to setId with no
				// temporary to release, unlike the string setters.
				JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_Long_, new JValue (value));
			}
		}

		static Delegate GetGetPromoImageUrlHandler ()
		{
			if (cb_getPromoImageUrl == null)
				cb_getPromoImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromoImageUrl);
			return cb_getPromoImageUrl;
		}

		static IntPtr n_GetPromoImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PromoImageUrl value is turned into a fresh Java string whose local reference
			// goes back to Java.
			return JNIEnv.NewString (__this.PromoImageUrl);
		}

		static Delegate GetSetPromoImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPromoImageUrl_Ljava_lang_String_ == null)
				cb_setPromoImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPromoImageUrl_Ljava_lang_String_);
			return cb_setPromoImageUrl_Ljava_lang_String_;
		}

		static void n_SetPromoImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string before calling the virtual setter, so
			// an override receives a plain string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PromoImageUrl = p0;
		}

		public virtual string PromoImageUrl {
			[Register ("getPromoImageUrl", "()Ljava/lang/String;", "GetGetPromoImageUrlHandler")]
			get {
				if (id_getPromoImageUrl == IntPtr.Zero)
					id_getPromoImageUrl = JNIEnv.GetMethodID (class_ref, "getPromoImageUrl", "()Ljava/lang/String;");
				// Virtual dispatch for an exact Resources, nonvirtual for subclasses, the same
				// choice every getter here makes.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPromoImageUrl), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPromoImageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPromoImageUrl", "(Ljava/lang/String;)V", "GetSetPromoImageUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setPromoImageUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setPromoImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPromoImageUrl", "(Ljava/lang/String;)V");
					// The temporary Java string lives only for the setPromoImageUrl call and is
					// released in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setPromoImageUrl_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The handler for getSmapleImageUrls is built on the first request and cached in
		/// cb_getSmapleImageUrls.
		/// </summary>
		static Delegate GetGetSmapleImageUrlsHandler ()
		{
			if (cb_getSmapleImageUrls == null)
				cb_getSmapleImageUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmapleImageUrls);
			return cb_getSmapleImageUrls;
		}

		static IntPtr n_GetSmapleImageUrls (IntPtr jnienv, IntPtr native__this)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string that Java receives as the return
			// value.
			return JNIEnv.NewString (__this.SmapleImageUrls);
		}

		static Delegate GetSetSmapleImageUrls_Ljava_lang_String_Handler ()
		{
			if (cb_setSmapleImageUrls_Ljava_lang_String_ == null)
				cb_setSmapleImageUrls_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmapleImageUrls_Ljava_lang_String_);
			return cb_setSmapleImageUrls_Ljava_lang_String_;
		}

		static void n_SetSmapleImageUrls_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Resources __this = Java.Lang.Object.GetObject<Resources> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SmapleImageUrls = p0;
		}

		public virtual string SmapleImageUrls {
			[Register ("getSmapleImageUrls", "()Ljava/lang/String;", "GetGetSmapleImageUrlsHandler")]
			get {
				if (id_getSmapleImageUrls == IntPtr.Zero)
					id_getSmapleImageUrls = JNIEnv.GetMethodID (class_ref, "getSmapleImageUrls", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSmapleImageUrls), JniHandleOwnership.TransferLocalRef);
				// A subclass reaches the Java getter nonvirtually, with the method ID looked up
				// again on every call.
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmapleImageUrls", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSmapleImageUrls", "(Ljava/lang/String;)V", "GetSetSmapleImageUrls_Ljava_lang_String_Handler")]
			set {
				if (id_setSmapleImageUrls_Ljava_lang_String_ == IntPtr.Zero)
					id_setSmapleImageUrls_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSmapleImageUrls", "(Ljava/lang/String;)V");
					// value is copied into a new Java string, which setSmapleImageUrls receives by
					// reference.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setSmapleImageUrls_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Released in finally, so each call to this setter leaves no local reference
					// behind, even when Java throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
