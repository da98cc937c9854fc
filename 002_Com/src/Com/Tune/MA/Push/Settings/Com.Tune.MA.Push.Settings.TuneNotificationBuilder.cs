/*
 * A managed wrapper over a Java notification-settings builder, reached through JNI. Each public
 * member looks up its Java method ID once, caches it in a static field, and calls the Java object
 * behind Handle. The class finds the Java class through class_ref, and many members use
 * ThresholdType and ThresholdClass to choose between a normal virtual call and a nonvirtual one.
 * Each overridable member also has a static n_ callback and a Get…Handler method, named in its
 * Register attribute, so that Java code calling a method on a managed subclass ends up in the
 * managed override. The setters return a builder so that calls can be chained.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Push.Settings {

	/// <summary>
	/// <para>Used to customize a notification in the user's notification shade when a Tune campaign is activated.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/tune/ma/push/settings/TuneNotificationBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/push/settings/TuneNotificationBuilder", DoNotGenerateAcw=true)]
	public class TuneNotificationBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI reference to the Java class; FindClass fills it on first use and
		/// class_ref passes it in by ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every static call goes through this property, so the Java
		/// class is resolved once on first use and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/push/settings/TuneNotificationBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to decide whether a call may dispatch virtually; the nonvirtual
		/// branches pass this class so that the Java implementation of this class runs and not a
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the members below; when they differ, the instance is a
		/// managed subclass and calls take the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneNotificationBuilder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the given JNI reference.
		/// </summary>
		protected TuneNotificationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes one int; it is only looked up when the
		/// exact type is constructed, not for subclasses.
		/// </summary>
		static IntPtr id_ctor_I;
		/// <summary>
		/// <para>Constructor for the Tune notification builder. Sets default vibration, sounds, and notification lights. Should not be used in coordination with notification customization from the Marketing Platform </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(I)V", "")]
		public unsafe TuneNotificationBuilder (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime is now building its managed peer, so creating a second Java
			// instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The single int argument is stored on the stack in the JValue layout that JNI
			// expects; the buffer only lives until this constructor returns.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For a managed subclass, the Java object has to be an instance of the subclass's own
			// Java type and not of the base class, so creation starts from GetType() and the
			// cached constructor ID is not used.
			if (GetType () != typeof (TuneNotificationBuilder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: StartCreateInstance allocates the object and
				// SetHandle binds it to this wrapper, then FinishCreateInstance runs the
				// constructor with the same arguments. The return keeps the base-class path below
				// from running as well.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// The constructor ID is looked up on the first construction of the exact type and
			// reused from then on.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of HasCustomization; it stays null
		/// until the runtime first asks for it.
		/// </summary>
		static Delegate cb_hasCustomization;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears in the Register attribute of HasCustomization; the
		/// runtime calls it when a managed subclass overrides that property, and gets a delegate
		/// that wraps n_HasCustomization.
		/// </summary>
		static Delegate GetHasCustomizationHandler ()
		{
			if (cb_hasCustomization == null)
				cb_hasCustomization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCustomization);
			return cb_hasCustomization;
		}

		/// <summary>
		/// Runs when Java calls hasCustomization on an object that has a managed subclass: it finds
		/// the managed peer of native__this without taking ownership of the reference and returns
		/// that peer's property value, so a managed override takes effect.
		/// </summary>
		static bool n_HasCustomization (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCustomization;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hasCustomization, taking no arguments and returning a boolean; zero
		/// until the first read.
		/// </summary>
		static IntPtr id_hasCustomization;
		/// <summary>
		/// Returns whatever the Java hasCustomization method reports; the value is read from Java
		/// each time and never stored on the managed side.
		/// </summary>
		public virtual unsafe bool HasCustomization {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.settings']/class[@name='TuneNotificationBuilder']/method[@name='hasCustomization' and count(parameter)=0]"
			[Register ("hasCustomization", "()Z", "GetHasCustomizationHandler")]
			get {
				// The method ID is resolved once against class_ref and reused for every instance.
				if (id_hasCustomization == IntPtr.Zero)
					id_hasCustomization = JNIEnv.GetMethodID (class_ref, "hasCustomization", "()Z");
				// If this is the exact type, a virtual call is made. For a managed subclass, the
				// call is nonvirtual and goes to this class's Java implementation; a virtual call
				// would reach the subclass's Java override, which calls back into the managed
				// override, and a base call from there would loop. The method ID on that branch is
				// looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasCustomization);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCustomization", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for IsNoSoundSet; it follows the same pattern as
		/// cb_hasCustomization.
		/// </summary>
		static Delegate cb_isNoSoundSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsNoSoundSet; it builds the delegate wrapping
		/// n_IsNoSoundSet on first request and returns the cached delegate after that.
		/// </summary>
		static Delegate GetIsNoSoundSetHandler ()
		{
			if (cb_isNoSoundSet == null)
				cb_isNoSoundSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNoSoundSet);
			return cb_isNoSoundSet;
		}

		/// <summary>
		/// Maps a Java isNoSoundSet call back to the managed property, so a subclass override
		/// answers Java callers.
		/// </summary>
		static bool n_IsNoSoundSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNoSoundSet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isNoSoundSet, resolved lazily on the first read.
		/// </summary>
		static IntPtr id_isNoSoundSet;
		/// <summary>
		/// Reads the Java isNoSoundSet flag; SetNoSound below is the setter in this class that is
		/// expected to affect it.
		/// </summary>
		public virtual unsafe bool IsNoSoundSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.settings']/class[@name='TuneNotificationBuilder']/method[@name='isNoSoundSet' and count(parameter)=0]"
			[Register ("isNoSoundSet", "()Z", "GetIsNoSoundSetHandler")]
			get {
				// Looked up once and then reused for every instance.
				if (id_isNoSoundSet == IntPtr.Zero)
					id_isNoSoundSet = JNIEnv.GetMethodID (class_ref, "isNoSoundSet", "()Z");
				// Virtual call for the exact type; nonvirtual call into this class's Java code for
				// subclasses, to avoid recursing into a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNoSoundSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNoSoundSet", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for IsNoVibrateSet.
		/// </summary>
		static Delegate cb_isNoVibrateSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsNoVibrateSet; it creates the wrapper around
		/// n_IsNoVibrateSet once.
		/// </summary>
		static Delegate GetIsNoVibrateSetHandler ()
		{
			if (cb_isNoVibrateSet == null)
				cb_isNoVibrateSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNoVibrateSet);
			return cb_isNoVibrateSet;
		}

		/// <summary>
		/// Routes a Java isNoVibrateSet call to the managed property of the peer object.
		/// </summary>
		static bool n_IsNoVibrateSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNoVibrateSet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method ID for isNoVibrateSet.
		/// </summary>
		static IntPtr id_isNoVibrateSet;
		/// <summary>
		/// Reads the Java isNoVibrateSet flag; SetNoVibrate is the matching setter in this class.
		/// </summary>
		public virtual unsafe bool IsNoVibrateSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.settings']/class[@name='TuneNotificationBuilder']/method[@name='isNoVibrateSet' and count(parameter)=0]"
			[Register ("isNoVibrateSet", "()Z", "GetIsNoVibrateSetHandler")]
			get {
				// The ID is cached after the first lookup.
				if (id_isNoVibrateSet == IntPtr.Zero)
					id_isNoVibrateSet = JNIEnv.GetMethodID (class_ref, "isNoVibrateSet", "()Z");
				// Same dispatch choice as HasCustomization: virtual for the exact type, nonvirtual
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isNoVibrateSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNoVibrateSet", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for IsSoundSet.
		/// </summary>
		static Delegate cb_isSoundSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsSoundSet; it builds the delegate around
		/// n_IsSoundSet on first use.
		/// </summary>
		static Delegate GetIsSoundSetHandler ()
		{
			if (cb_isSoundSet == null)
				cb_isSoundSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoundSet);
			return cb_isSoundSet;
		}

		/// <summary>
		/// Lets Java callers of isSoundSet reach a managed override through the peer object.
		/// </summary>
		static bool n_IsSoundSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSoundSet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method ID for isSoundSet.
		/// </summary>
		static IntPtr id_isSoundSet;
		/// <summary>
		/// Reads the Java isSoundSet flag; SetSound is the related setter in this class.
		/// </summary>
		public virtual unsafe bool IsSoundSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.settings']/class[@name='TuneNotificationBuilder']/method[@name='isSoundSet' and count(parameter)=0]"
			[Register ("isSoundSet", "()Z", "GetIsSoundSetHandler")]
			get {
				// Resolved once against class_ref.
				if (id_isSoundSet == IntPtr.Zero)
					id_isSoundSet = JNIEnv.GetMethodID (class_ref, "isSoundSet", "()Z");
				// Uses the virtual path only when GetType() equals ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSoundSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoundSet", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for IsVibrateSet.
		/// </summary>
		static Delegate cb_isVibrateSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsVibrateSet; it wraps n_IsVibrateSet once and
		/// returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetIsVibrateSetHandler ()
		{
			if (cb_isVibrateSet == null)
				cb_isVibrateSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVibrateSet);
			return cb_isVibrateSet;
		}

		/// <summary>
		/// Routes a Java isVibrateSet call to the managed property of the peer object.
		/// </summary>
		static bool n_IsVibrateSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVibrateSet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method ID for isVibrateSet.
		/// </summary>
		static IntPtr id_isVibrateSet;
		/// <summary>
		/// Reads the Java isVibrateSet flag; SetVibrate is the related setter in this class.
		/// </summary>
		public virtual unsafe bool IsVibrateSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.settings']/class[@name='TuneNotificationBuilder']/method[@name='isVibrateSet' and count(parameter)=0]"
			[Register ("isVibrateSet", "()Z", "GetIsVibrateSetHandler")]
			get {
				// The ID is cached after the first lookup.
				if (id_isVibrateSet == IntPtr.Zero)
					id_isVibrateSet = JNIEnv.GetMethodID (class_ref, "isVibrateSet", "()Z");
				// Virtual call for the exact type, nonvirtual for subclasses, as in the other
				// getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isVibrateSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVibrateSet", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for Build.
		/// </summary>
		static Delegate cb_build_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Build; the delegate takes the environment, the target
		/// object and one object argument, and returns an object reference.
		/// </summary>
		static Delegate GetBuild_Landroid_content_Context_Handler ()
		{
			if (cb_build_Landroid_content_Context_ == null)
				cb_build_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Landroid_content_Context_);
			return cb_build_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls build on an object that has a managed subclass: both
		/// incoming references are only borrowed, and the managed result is turned into a new local
		/// reference for Java to receive.
		/// </summary>
		static IntPtr n_Build_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context reference belongs to the Java caller, so DoNotTransfer leaves its
			// lifetime alone.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the local reference that is handed back to Java as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of build, which takes a Context and returns a NotificationCompat.Builder.
		/// </summary>
		static IntPtr id_build_Landroid_content_Context_;
		/// <summary>
		/// <para>Constructs a android.app.Notification to be displayed. </para>
		/// </summary>
		/// <returns>
		/// <para>An android.support.v4.app.NotificationCompat.Builder set with all the user choices from the Tune marketing platform </para>
		/// </returns>
		/// <java-name>
		/// build
		/// </java-name>
		[Register ("build", "(Landroid/content/Context;)Landroid/support/v4/app/NotificationCompat$Builder;", "GetBuild_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Support.V4.App.NotificationCompat.Builder Build (global::Android.Content.Context p0)
		{
			// Resolved on the first call and shared by every instance.
			if (id_build_Landroid_content_Context_ == IntPtr.Zero)
				id_build_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "build", "(Landroid/content/Context;)Landroid/support/v4/app/NotificationCompat$Builder;");
			// The Context is passed as a JValue holding its Java reference; no new reference is
			// created, so there is nothing to release afterwards.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The local reference returned by Java is handed to GetObject with TransferLocalRef,
			// so the managed wrapper takes ownership of it.
			global::Android.Support.V4.App.NotificationCompat.Builder __ret;
			// Same dispatch choice as the getters; for a subclass the ID on the nonvirtual branch
			// is looked up on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_build_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Landroid/content/Context;)Landroid/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapper built from the Java result.
			return __ret;
		}

		/// <summary>
		/// Cached ID of the static fromJson method, which takes a string and returns a builder.
		/// </summary>
		static IntPtr id_fromJson_Ljava_lang_String_;
		/// <summary>
		/// <para>Retrieves a previously serialized instance of TuneNotificationBuilder </para>
		/// </summary>
		/// <returns>
		/// <para>A TuneNotificationBuilder that is equivalent to the one that was serialized into 'notificationSettings' </para>
		/// </returns>
		/// <java-name>
		/// fromJson
		/// </java-name>
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "")]
		public static unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder FromJson (string p0)
		{
			// Static methods need GetStaticMethodID, and there is no instance and no threshold
			// check: the call always goes to class_ref.
			if (id_fromJson_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// Copies the managed string into a new Java string local reference, which has to be
			// released whatever the call does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure that the string reference is deleted in the finally block,
			// even if the Java call throws.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Takes ownership of the returned local reference. The parameter is text while
				// ToJson returns a JSONObject, so a caller doing a round trip has to pass the
				// object's string form.
				global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary Java string once the call is done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for SetColor.
		/// </summary>
		static Delegate cb_setColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetColor; it wraps n_SetColor_I, whose int parameter
		/// arrives from JNI as a plain value.
		/// </summary>
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Java calls land here for a managed subclass; the int needs no conversion, and the
		/// managed result is returned as a new local reference.
		/// </summary>
		static IntPtr n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetColor (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setColor, which takes an int and returns the builder.
		/// </summary>
		static IntPtr id_setColor_I;
		/// <summary>
		/// <para>Sets the Notification's accent color. When using the default Notification style (setStyle(NotificationCompat.Style)), the system uses a framework template that takes an accent color into account when formatting the Notification (e.g. where accent color appears). Note: If a color alpha is too low, like 0, the alpha will be modified to provide material contrast. </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setColor
		/// </java-name>
		[Register ("setColor", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetColor_IHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetColor (int p0)
		{
			// Resolved once on first use.
			if (id_setColor_I == IntPtr.Zero)
				id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// The color int goes to Java unchanged; any change to a low alpha value, as the
			// summary describes, is done on the Java side.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual for subclasses; either way the returned
			// local reference is owned by the resulting wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setColor_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for SetGroup.
		/// </summary>
		static Delegate cb_setGroup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetGroup; the delegate receives the string as a raw
		/// Java reference.
		/// </summary>
		static Delegate GetSetGroup_Ljava_lang_String_Handler ()
		{
			if (cb_setGroup_Ljava_lang_String_ == null)
				cb_setGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGroup_Ljava_lang_String_);
			return cb_setGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string into a managed string without taking ownership, calls
		/// the managed SetGroup, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_SetGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGroup (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setGroup, which takes a String.
		/// </summary>
		static IntPtr id_setGroup_Ljava_lang_String_;
		/// <summary>
		/// <para>Set this notification to be part of a group of notifications sharing the same key. Grouped notifications may display in a cluster or stack on devices which support such rendering. To make this notification the summary for its group, also call setGroupSummary(boolean). </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setGroup
		/// </java-name>
		[Register ("setGroup", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetGroup (string p0)
		{
			// Resolved once on first use.
			if (id_setGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_setGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGroup", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// A temporary Java string is created from the group key and freed in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try ensures the string reference is released even when the call throws.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __ret;
				// Same virtual or nonvirtual choice as in the other members.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroup", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the local reference here keeps repeated calls from piling up
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for SetLargeIcon.
		/// </summary>
		static Delegate cb_setLargeIcon_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetLargeIcon; it wraps n_SetLargeIcon_I once.
		/// </summary>
		static Delegate GetSetLargeIcon_IHandler ()
		{
			if (cb_setLargeIcon_I == null)
				cb_setLargeIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLargeIcon_I);
			return cb_setLargeIcon_I;
		}

		/// <summary>
		/// Routes a Java setLargeIcon call to the managed override and returns its result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetLargeIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLargeIcon (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setLargeIcon; the Java signature takes an int, not a bitmap.
		/// </summary>
		static IntPtr id_setLargeIcon_I;
		/// <summary>
		/// <para>Provide a large icon to be used with this notification </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setLargeIcon
		/// </java-name>
		[Register ("setLargeIcon", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetLargeIcon_IHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetLargeIcon (int p0)
		{
			// Resolved once on first use.
			if (id_setLargeIcon_I == IntPtr.Zero)
				id_setLargeIcon_I = JNIEnv.GetMethodID (class_ref, "setLargeIcon", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// The int argument is passed as it is.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setLargeIcon_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLargeIcon", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for SetNoSound.
		/// </summary>
		static Delegate cb_setNoSound;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetNoSound; the delegate has no argument besides the
		/// environment and the target.
		/// </summary>
		static Delegate GetSetNoSoundHandler ()
		{
			if (cb_setNoSound == null)
				cb_setNoSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetNoSound);
			return cb_setNoSound;
		}

		/// <summary>
		/// Calls the managed SetNoSound on the peer object and returns its result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetNoSound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNoSound ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the argument-free setNoSound.
		/// </summary>
		static IntPtr id_setNoSound;
		/// <summary>
		/// <para>Configures a notification to ignore sound settings from the marketing platform </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setNoSound
		/// </java-name>
		[Register ("setNoSound", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetNoSoundHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetNoSound ()
		{
			// Resolved once on first use.
			if (id_setNoSound == IntPtr.Zero)
				id_setNoSound = JNIEnv.GetMethodID (class_ref, "setNoSound", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// No arguments are needed, so the call omits the argument buffer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNoSound), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNoSound", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for SetNoVibrate.
		/// </summary>
		static Delegate cb_setNoVibrate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetNoVibrate; it wraps n_SetNoVibrate once.
		/// </summary>
		static Delegate GetSetNoVibrateHandler ()
		{
			if (cb_setNoVibrate == null)
				cb_setNoVibrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetNoVibrate);
			return cb_setNoVibrate;
		}

		/// <summary>
		/// Calls the managed SetNoVibrate on the peer object and returns its result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetNoVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNoVibrate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the argument-free setNoVibrate.
		/// </summary>
		static IntPtr id_setNoVibrate;
		/// <summary>
		/// <para>Configures a notification to ignore vibration settings from the marketing platform </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setNoVibrate
		/// </java-name>
		[Register ("setNoVibrate", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetNoVibrateHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetNoVibrate ()
		{
			// Resolved once on first use.
			if (id_setNoVibrate == IntPtr.Zero)
				id_setNoVibrate = JNIEnv.GetMethodID (class_ref, "setNoVibrate", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// Virtual call for the exact type, nonvirtual for subclasses; no argument buffer is
			// needed.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setNoVibrate), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNoVibrate", "()Lcom/tune/ma/push/settings/TuneNotificationBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for SetOnlyAlertOnce.
		/// </summary>
		static Delegate cb_setOnlyAlertOnce_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetOnlyAlertOnce; the delegate's third parameter is
		/// the JNI boolean, marshalled as a bool.
		/// </summary>
		static Delegate GetSetOnlyAlertOnce_ZHandler ()
		{
			if (cb_setOnlyAlertOnce_Z == null)
				cb_setOnlyAlertOnce_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOnlyAlertOnce_Z);
			return cb_setOnlyAlertOnce_Z;
		}

		/// <summary>
		/// Calls the managed SetOnlyAlertOnce with the flag received from Java and returns the
		/// result as a local reference.
		/// </summary>
		static IntPtr n_SetOnlyAlertOnce_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnlyAlertOnce (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setOnlyAlertOnce, which takes a boolean.
		/// </summary>
		static IntPtr id_setOnlyAlertOnce_Z;
		/// <summary>
		/// <para>Sets the alert to only happen once when the notification is posted </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setOnlyAlertOnce
		/// </java-name>
		[Register ("setOnlyAlertOnce", "(Z)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetOnlyAlertOnce_ZHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetOnlyAlertOnce (bool p0)
		{
			// Resolved once on first use.
			if (id_setOnlyAlertOnce_Z == IntPtr.Zero)
				id_setOnlyAlertOnce_Z = JNIEnv.GetMethodID (class_ref, "setOnlyAlertOnce", "(Z)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// The bool is wrapped in a JValue so that Java receives it as a boolean argument.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setOnlyAlertOnce_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnlyAlertOnce", "(Z)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for SetSortKey.
		/// </summary>
		static Delegate cb_setSortKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetSortKey; it wraps n_SetSortKey_Ljava_lang_String_
		/// once.
		/// </summary>
		static Delegate GetSetSortKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSortKey_Ljava_lang_String_ == null)
				cb_setSortKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSortKey_Ljava_lang_String_);
			return cb_setSortKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string, calls the managed override, and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetSortKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSortKey (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setSortKey, which takes a String.
		/// </summary>
		static IntPtr id_setSortKey_Ljava_lang_String_;
		/// <summary>
		/// <para>Set an explicit key to order this notification relative to other notifications within its group. The default order is inverse chronological.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setSortKey
		/// </java-name>
		[Register ("setSortKey", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetSortKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetSortKey (string p0)
		{
			// Resolved once on first use.
			if (id_setSortKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setSortKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSortKey", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// Creates a temporary Java string; the finally block below frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try protects the string reference's release from exceptions thrown by the call.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __ret;
				// Virtual call for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setSortKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSortKey", "(Ljava/lang/String;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for SetSound.
		/// </summary>
		static Delegate cb_setSound_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetSound; it wraps n_SetSound_Landroid_net_Uri_ once.
		/// </summary>
		static Delegate GetSetSound_Landroid_net_Uri_Handler ()
		{
			if (cb_setSound_Landroid_net_Uri_ == null)
				cb_setSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSound_Landroid_net_Uri_);
			return cb_setSound_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the borrowed Uri reference as a managed Uri without taking ownership, calls the
		/// managed override, and returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSound (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setSound, which takes an android.net.Uri.
		/// </summary>
		static IntPtr id_setSound_Landroid_net_Uri_;
		/// <summary>
		/// <para>Assign an audio file as the sound for the notification </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setSound
		/// </java-name>
		[Register ("setSound", "(Landroid/net/Uri;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetSound_Landroid_net_Uri_Handler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetSound (global::Android.Net.Uri p0)
		{
			// Resolved once on first use.
			if (id_setSound_Landroid_net_Uri_ == IntPtr.Zero)
				id_setSound_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/net/Uri;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// The Uri is passed by its existing Java reference, so unlike the string setters there
			// is nothing to release afterwards.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __ret;
			// Virtual call for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setSound_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSound", "(Landroid/net/Uri;)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for SetVibrate.
		/// </summary>
		static Delegate cb_setVibrate_arrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetVibrate; it wraps n_SetVibrate_arrayJ once.
		/// </summary>
		static Delegate GetSetVibrate_arrayJHandler ()
		{
			if (cb_setVibrate_arrayJ == null)
				cb_setVibrate_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVibrate_arrayJ);
			return cb_setVibrate_arrayJ;
		}

		/// <summary>
		/// Copies the Java long array into a managed array, calls the managed override, then writes
		/// the managed array back into the Java array, so changes the override makes to its
		/// argument are seen by the Java caller.
		/// </summary>
		static IntPtr n_SetVibrate_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed copy; later writes to p0 do not reach Java until the copy-back
			// below.
			long[] p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetVibrate (p0));
			// The copy-back is skipped when no array was given.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setVibrate, which takes a long array.
		/// </summary>
		static IntPtr id_setVibrate_arrayJ;
		/// <summary>
		/// <para>Set the vibration pattern for this notification. Do not use with vibrate settings from the marketing platform </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setVibrate
		/// </java-name>
		[Register ("setVibrate", "([J)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetVibrate_arrayJHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetVibrate (long[] p0)
		{
			// Resolved once on first use.
			if (id_setVibrate_arrayJ == IntPtr.Zero)
				id_setVibrate_arrayJ = JNIEnv.GetMethodID (class_ref, "setVibrate", "([J)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// Creates a Java array holding a copy of the managed pattern, for example a
			// three-element array holding the same three longs.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The finally block has to run after the call so that any changes Java made to the
			// array are copied back.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __ret;
				// Virtual call for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setVibrate_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVibrate", "([J)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// With a null argument, both the copy-back and the reference deletion are skipped.
				if (p0 != null) {
					// Writes the Java array's current contents back into the caller's managed
					// array before the Java copy is released.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for SetVisibility.
		/// </summary>
		static Delegate cb_setVisibility_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetVisibility; it wraps n_SetVisibility_I once.
		/// </summary>
		static Delegate GetSetVisibility_IHandler ()
		{
			if (cb_setVisibility_I == null)
				cb_setVisibility_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetVisibility_I);
			return cb_setVisibility_I;
		}

		/// <summary>
		/// Routes a Java setVisibility call to the managed override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetVisibility_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetVisibility (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setVisibility, which takes an int visibility level.
		/// </summary>
		static IntPtr id_setVisibility_I;
		/// <summary>
		/// <para>Specify the visibility for this notification when displayed on the lock screen. VISIBILITY_PUBLIC will show the notification's full content VISIBILITY_PRIVATE will hide the notification's icon, text, and ticker from secure lock screens VISIBILITY_SECRET will not show the notification at all on secure lock screens </para>
		/// </summary>
		/// <returns>
		/// <para>Returns builder instance (this), so these methods can be chained together.</para>
		/// </returns>
		/// <java-name>
		/// setVisibility
		/// </java-name>
		[Register ("setVisibility", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;", "GetSetVisibility_IHandler")]
		public virtual unsafe global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder SetVisibility (int p0)
		{
			// Resolved once on first use.
			if (id_setVisibility_I == IntPtr.Zero)
				id_setVisibility_I = JNIEnv.GetMethodID (class_ref, "setVisibility", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;");
			// The int is forwarded without any range check; deciding what it means is left to
			// Java.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setVisibility_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibility", "(I)Lcom/tune/ma/push/settings/TuneNotificationBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate cache for ToJson.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ToJson; it wraps n_ToJson once.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Calls the managed ToJson on the peer object and returns the resulting JSONObject to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of toJson, which takes no arguments and returns an org.json.JSONObject.
		/// </summary>
		static IntPtr id_toJson;
		/// <summary>
		/// <para>Serializes this TuneNotificationBuilder to a JSONObject for later retrieval </para>
		/// </summary>
		/// <returns>
		/// <para>A JSON representation of the calling TuneNotificationBuilder</para>
		/// </returns>
		/// <java-name>
		/// toJson
		/// </java-name>
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual global::Org.Json.JSONObject ToJson ()
		{
			// Resolved once on first use; the method is not marked unsafe because it uses no
			// argument buffer.
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");
			// The returned JSONObject reference is taken over by the managed wrapper; the same
			// dispatch choice applies as in the other members.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
