/*
 * Exposes a Java class to managed code as a set of startup response properties, and lets managed
 * subclasses override them so that Java callers reach the overrides. Each getter or setter looks
 * up its Java method ID once, caches it in a static field, and calls the Java accessor through
 * JNI. On the way it converts strings, boxed integers and lists across the boundary. The reverse
 * path runs through the n_ callbacks: each Register attribute names a handler that gives the
 * runtime a cached delegate, and that delegate wraps the Java receiver and forwards to the managed
 * property. Every method ID lookup resolves the Java class through class_ref first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgStartupResponseParams", DoNotGenerateAcw=true)]
	public class BfgStartupResponseParams : global::Java.Lang.Object {

		/// <summary>
		/// Caches the JNI class reference that FindClass fills in on first lookup; zero means the
		/// class has not been resolved yet. The new modifier hides the base class's field of the
		/// same name, so this class keeps its own handle.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class by its JNI name, passing the cache field by ref so the lookup
		/// happens once and later reads return the stored handle. Every method ID lookup in this
		/// class, cached or not, starts from this handle, directly or through ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgStartupResponseParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that non-virtual calls target. The accessors below compare the
		/// runtime type with ThresholdType, and for subclasses they call this class's own Java
		/// implementation through this handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type whose instances can use ordinary virtual JNI calls. When GetType()
		/// differs, the object is a managed subclass. A virtual Java call could then dispatch back
		/// into a managed override that calls the base property, bouncing between the two runtimes
		/// without end, so in that case the accessors switch to non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BfgStartupResponseParams); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The transfer argument says
		/// whether this wrapper takes ownership of the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected BfgStartupResponseParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It is looked up the first time an
		/// exact instance of this class is constructed and reused afterwards; zero means it is not
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/constructor[@name='bfgStartupResponseParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BfgStartupResponseParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another one here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own generated Java type so that
			// Java-side calls reach its overrides. The instance is therefore created from
			// GetType() rather than from class_ref, using the same ()V signature, which means no
			// arguments and a void return.
			if (GetType () != typeof (BfgStartupResponseParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle, given TransferLocalRef,
				// takes over the local reference it returned. FinishCreateInstance then runs the
				// Java constructor on that object, so the wrapper already holds the handle when
				// the constructor body runs, and the two calls must stay in this order.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact instances use this class's own Java constructor. Its ID is fetched once and
			// kept in id_ctor for every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The same two-step creation as the subclass branch, but against class_ref and the
			// cached constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate given to the runtime for Java calls to getAppStore on a managed
		/// subclass. It stays null until the handler is first asked for.
		/// </summary>
		static Delegate cb_getAppStore;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The null check creates
		/// the delegate once and returns the same instance on later calls. Because the static field
		/// keeps a reference to it, the delegate stays reachable for as long as the type is loaded.
		/// </summary>
		static Delegate GetGetAppStoreHandler ()
		{
			if (cb_getAppStore == null)
				cb_getAppStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStore);
			return cb_getAppStore;
		}

		/// <summary>
		/// Entry point for Java code calling getAppStore. It wraps the Java receiver without taking
		/// ownership, because JNI owns that reference for the duration of the call. It then reads
		/// the managed property, which may be a subclass override.
		/// </summary>
		static IntPtr n_GetAppStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference and returns it to
			// JNI as the method result.
			return JNIEnv.NewString (__this.AppStore);
		}
#pragma warning restore 0169

		static Delegate cb_setAppStore_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppStore_Ljava_lang_String_Handler ()
		{
			if (cb_setAppStore_Ljava_lang_String_ == null)
				cb_setAppStore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStore_Ljava_lang_String_);
			return cb_setAppStore_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java code calling setAppStore. It converts the Java string argument to a
		/// managed string and assigns it through the managed setter, so an override sees the value.
		/// </summary>
		static void n_SetAppStore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with JNI: it is read here but not
			// released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppStore = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the Java getter and setter of AppStore; zero means not looked up
		/// yet. Each is filled on first use of the matching accessor and shared by all instances.
		/// </summary>
		static IntPtr id_getAppStore;
		static IntPtr id_setAppStore_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getAppStore' and count(parameter)=0]"
		public virtual unsafe string AppStore {
			[Register ("getAppStore", "()Ljava/lang/String;", "GetGetAppStoreHandler")]
			get {
				// The getter ID is looked up from class_ref once and reused. The name and the
				// signature ()Ljava/lang/String; together select the Java method, so both must
				// match it.
				if (id_getAppStore == IntPtr.Zero)
					id_getAppStore = JNIEnv.GetMethodID (class_ref, "getAppStore", "()Ljava/lang/String;");

				// An exact instance can use a plain virtual call. A subclass takes the else branch
				// for the reason given at ThresholdType.
				if (GetType () == ThresholdType) {
					// TransferLocalRef makes GetString release the local reference returned by the
					// Java call once it has converted it to a managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppStore), JniHandleOwnership.TransferLocalRef);
				} else {
					// A non-virtual call against this Java class, so the Java implementation runs
					// even when a managed override exists. Here the method ID is looked up from
					// ThresholdClass on each call instead of being taken from the cache.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppStore", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setAppStore", "(Ljava/lang/String;)V", "GetSetAppStore_Ljava_lang_String_Handler")]
			set {
				if (id_setAppStore_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppStore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppStore", "(Ljava/lang/String;)V");
				// Creates a Java string local reference for the value. It has to stay alive
				// through the Java call below and is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single JNI argument slot on the stack, holding the Java string reference
					// for the setter's one parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The setter branches the same way as the getter: a virtual call with the
					// cached ID for exact instances, and a non-virtual call through ThresholdClass
					// for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppStore_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppStore", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference even if the Java call throws, so repeated sets
					// do not accumulate entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getAppStoreId. AppStoreId repeats the AppStore
		/// pattern exactly: string values, lazily cached delegates and lazily cached method IDs.
		/// </summary>
		static Delegate cb_getAppStoreId;
#pragma warning disable 0169
		static Delegate GetGetAppStoreIdHandler ()
		{
			if (cb_getAppStoreId == null)
				cb_getAppStoreId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStoreId);
			return cb_getAppStoreId;
		}

		static IntPtr n_GetAppStoreId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a fresh Java string local reference built from the managed property's
			// value, which may come from an override.
			return JNIEnv.NewString (__this.AppStoreId);
		}
#pragma warning restore 0169

		static Delegate cb_setAppStoreId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppStoreId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppStoreId_Ljava_lang_String_ == null)
				cb_setAppStoreId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStoreId_Ljava_lang_String_);
			return cb_setAppStoreId_Ljava_lang_String_;
		}

		static void n_SetAppStoreId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by JNI; only the converted managed string is
			// passed on to the setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppStoreId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on first use; they are independent of the AppStore IDs even though the signatures
		/// are the same, because the method names differ.
		/// </summary>
		static IntPtr id_getAppStoreId;
		static IntPtr id_setAppStoreId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getAppStoreId' and count(parameter)=0]"
		public virtual unsafe string AppStoreId {
			[Register ("getAppStoreId", "()Ljava/lang/String;", "GetGetAppStoreIdHandler")]
			get {
				if (id_getAppStoreId == IntPtr.Zero)
					id_getAppStoreId = JNIEnv.GetMethodID (class_ref, "getAppStoreId", "()Ljava/lang/String;");

				if (GetType () == ThresholdType) {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppStoreId), JniHandleOwnership.TransferLocalRef);
				} else {
					// The non-virtual path for subclasses, with a fresh ID lookup against
					// ThresholdClass on each call.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppStoreId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setAppStoreId", "(Ljava/lang/String;)V", "GetSetAppStoreId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppStoreId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppStoreId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppStoreId", "(Ljava/lang/String;)V");
				// As with AppStore, this local string reference lives until the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppStoreId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppStoreId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether or not the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// CrashAnalytics holds a java.lang.Integer rather than a managed int, so the value stays a
		/// Java object on both sides and passes by handle instead of being converted to a number.
		/// </summary>
		static Delegate cb_getCrashAnalytics;
#pragma warning disable 0169
		static Delegate GetGetCrashAnalyticsHandler ()
		{
			if (cb_getCrashAnalytics == null)
				cb_getCrashAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrashAnalytics);
			return cb_getCrashAnalytics;
		}

		static IntPtr n_GetCrashAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands JNI a local reference to the Integer's Java object as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.CrashAnalytics);
		}
#pragma warning restore 0169

		static Delegate cb_setCrashAnalytics_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetCrashAnalytics_Ljava_lang_Integer_Handler ()
		{
			if (cb_setCrashAnalytics_Ljava_lang_Integer_ == null)
				cb_setCrashAnalytics_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCrashAnalytics_Ljava_lang_Integer_);
			return cb_setCrashAnalytics_Ljava_lang_Integer_;
		}

		static void n_SetCrashAnalytics_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument in a managed Integer without taking ownership, because JNI still
			// owns the argument reference.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CrashAnalytics = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCrashAnalytics;
		static IntPtr id_setCrashAnalytics_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getCrashAnalytics' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer CrashAnalytics {
			[Register ("getCrashAnalytics", "()Ljava/lang/Integer;", "GetGetCrashAnalyticsHandler")]
			get {
				if (id_getCrashAnalytics == IntPtr.Zero)
					id_getCrashAnalytics = JNIEnv.GetMethodID (class_ref, "getCrashAnalytics", "()Ljava/lang/Integer;");

				if (GetType () == ThresholdType) {
					// TransferLocalRef lets the returned Integer wrapper take ownership of the
					// local reference produced by the call.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getCrashAnalytics), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrashAnalytics", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setCrashAnalytics", "(Ljava/lang/Integer;)V", "GetSetCrashAnalytics_Ljava_lang_Integer_Handler")]
			set {
				if (id_setCrashAnalytics_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setCrashAnalytics_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setCrashAnalytics", "(Ljava/lang/Integer;)V");
				// Unlike the string setters, no new reference is created here. The JValue is built
				// straight from the Integer's existing handle, so there is no try/finally and
				// nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCrashAnalytics_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCrashAnalytics", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// GdnEnabled uses the same boxed-Integer pattern as CrashAnalytics: handles pass through
		/// unchanged and only wrappers are created.
		/// </summary>
		static Delegate cb_getGdnEnabled;
#pragma warning disable 0169
		static Delegate GetGetGdnEnabledHandler ()
		{
			if (cb_getGdnEnabled == null)
				cb_getGdnEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGdnEnabled);
			return cb_getGdnEnabled;
		}

		static IntPtr n_GetGdnEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed property's Integer object for JNI to use as
			// the result.
			return JNIEnv.ToLocalJniHandle (__this.GdnEnabled);
		}
#pragma warning restore 0169

		static Delegate cb_setGdnEnabled_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetGdnEnabled_Ljava_lang_Integer_Handler ()
		{
			if (cb_setGdnEnabled_Ljava_lang_Integer_ == null)
				cb_setGdnEnabled_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGdnEnabled_Ljava_lang_Integer_);
			return cb_setGdnEnabled_Ljava_lang_Integer_;
		}

		static void n_SetGdnEnabled_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as an Integer and assigned; ownership of the reference stays
			// with JNI.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GdnEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getGdnEnabled;
		static IntPtr id_setGdnEnabled_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getGdnEnabled' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer GdnEnabled {
			[Register ("getGdnEnabled", "()Ljava/lang/Integer;", "GetGetGdnEnabledHandler")]
			get {
				if (id_getGdnEnabled == IntPtr.Zero)
					id_getGdnEnabled = JNIEnv.GetMethodID (class_ref, "getGdnEnabled", "()Ljava/lang/Integer;");

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getGdnEnabled), JniHandleOwnership.TransferLocalRef);
				} else {
					// Subclass path: a non-virtual call, so Java's getGdnEnabled runs rather than
					// any managed override.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGdnEnabled", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setGdnEnabled", "(Ljava/lang/Integer;)V", "GetSetGdnEnabled_Ljava_lang_Integer_Handler")]
			set {
				if (id_setGdnEnabled_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setGdnEnabled_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setGdnEnabled", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue takes the Integer's handle directly, so, as in CrashAnalytics, no
				// reference has to be released.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGdnEnabled_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGdnEnabled", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// Notifications crosses the boundary as a java.util.List of BfgStartupNotificationParams.
		/// JavaList converts it in both directions, and the generic argument fixes the element type
		/// seen from managed code.
		/// </summary>
		static Delegate cb_getNotifications;
#pragma warning disable 0169
		static Delegate GetGetNotificationsHandler ()
		{
			if (cb_getNotifications == null)
				cb_getNotifications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotifications);
			return cb_getNotifications;
		}

		static IntPtr n_GetNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference that JNI returns to the
			// Java caller.
			return JavaList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams>.ToLocalJniHandle (__this.Notifications);
		}
#pragma warning restore 0169

		static Delegate cb_setNotifications_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetNotifications_Ljava_util_List_Handler ()
		{
			if (cb_setNotifications_Ljava_util_List_ == null)
				cb_setNotifications_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotifications_Ljava_util_List_);
			return cb_setNotifications_Ljava_util_List_;
		}

		static void n_SetNotifications_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList without taking the argument
			// reference from JNI, then passes it to the managed setter.
			IList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams> p0 = JavaList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notifications = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getNotifications;
		static IntPtr id_setNotifications_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getNotifications' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams> Notifications {
			[Register ("getNotifications", "()Ljava/util/List;", "GetGetNotificationsHandler")]
			get {
				if (id_getNotifications == IntPtr.Zero)
					id_getNotifications = JNIEnv.GetMethodID (class_ref, "getNotifications", "()Ljava/util/List;");

				if (GetType () == ThresholdType) {
					// FromJniHandle with TransferLocalRef gives the returned list ownership of the
					// local reference produced by the Java call.
					return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getNotifications), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotifications", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setNotifications", "(Ljava/util/List;)V", "GetSetNotifications_Ljava_util_List_Handler")]
			set {
				if (id_setNotifications_Ljava_util_List_ == IntPtr.Zero)
					id_setNotifications_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setNotifications", "(Ljava/util/List;)V");
				// Turns the managed list into a Java list local reference. As with strings, it
				// must outlive the call and is released in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupNotificationParams>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNotifications_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotifications", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the list's local reference whether the Java setter returns normally
					// or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// RatingUrl is another string property and follows the AppStore pattern: NewString on the
		/// way out, GetString on the way in.
		/// </summary>
		static Delegate cb_getRatingUrl;
#pragma warning disable 0169
		static Delegate GetGetRatingUrlHandler ()
		{
			if (cb_getRatingUrl == null)
				cb_getRatingUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRatingUrl);
			return cb_getRatingUrl;
		}

		static IntPtr n_GetRatingUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string local reference is created from the managed value and returned to
			// JNI.
			return JNIEnv.NewString (__this.RatingUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setRatingUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRatingUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRatingUrl_Ljava_lang_String_ == null)
				cb_setRatingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRatingUrl_Ljava_lang_String_);
			return cb_setRatingUrl_Ljava_lang_String_;
		}

		static void n_SetRatingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RatingUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRatingUrl;
		static IntPtr id_setRatingUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getRatingUrl' and count(parameter)=0]"
		public virtual unsafe string RatingUrl {
			[Register ("getRatingUrl", "()Ljava/lang/String;", "GetGetRatingUrlHandler")]
			get {
				if (id_getRatingUrl == IntPtr.Zero)
					id_getRatingUrl = JNIEnv.GetMethodID (class_ref, "getRatingUrl", "()Ljava/lang/String;");

				if (GetType () == ThresholdType) {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRatingUrl), JniHandleOwnership.TransferLocalRef);
				} else {
					// The non-virtual branch for subclasses, looking up the method ID against
					// ThresholdClass on each call.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRatingUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setRatingUrl", "(Ljava/lang/String;)V", "GetSetRatingUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setRatingUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRatingUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRatingUrl", "(Ljava/lang/String;)V");
				// A local string reference for the argument, released in the finally block after
				// the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRatingUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRatingUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// RatingsPrompt is a boxed Integer and follows the CrashAnalytics pattern, with Java
		/// objects passed by handle.
		/// </summary>
		static Delegate cb_getRatingsPrompt;
#pragma warning disable 0169
		static Delegate GetGetRatingsPromptHandler ()
		{
			if (cb_getRatingsPrompt == null)
				cb_getRatingsPrompt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRatingsPrompt);
			return cb_getRatingsPrompt;
		}

		static IntPtr n_GetRatingsPrompt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RatingsPrompt);
		}
#pragma warning restore 0169

		static Delegate cb_setRatingsPrompt_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetRatingsPrompt_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRatingsPrompt_Ljava_lang_Integer_ == null)
				cb_setRatingsPrompt_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRatingsPrompt_Ljava_lang_Integer_);
			return cb_setRatingsPrompt_Ljava_lang_Integer_;
		}

		static void n_SetRatingsPrompt_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RatingsPrompt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRatingsPrompt;
		static IntPtr id_setRatingsPrompt_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getRatingsPrompt' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer RatingsPrompt {
			[Register ("getRatingsPrompt", "()Ljava/lang/Integer;", "GetGetRatingsPromptHandler")]
			get {
				if (id_getRatingsPrompt == IntPtr.Zero)
					id_getRatingsPrompt = JNIEnv.GetMethodID (class_ref, "getRatingsPrompt", "()Ljava/lang/Integer;");

				if (GetType () == ThresholdType) {
					// The wrapper takes ownership of the call's returned local reference through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getRatingsPrompt), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRatingsPrompt", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setRatingsPrompt", "(Ljava/lang/Integer;)V", "GetSetRatingsPrompt_Ljava_lang_Integer_Handler")]
			set {
				if (id_setRatingsPrompt_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setRatingsPrompt_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setRatingsPrompt", "(Ljava/lang/Integer;)V");
				// The argument slot holds the Integer's own handle, so nothing is allocated that
				// would need deleting.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRatingsPrompt_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRatingsPrompt", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// ReportingPercentage is also a java.lang.Integer property. Any range or meaning of its
		/// value is set on the Java side, not checked here.
		/// </summary>
		static Delegate cb_getReportingPercentage;
#pragma warning disable 0169
		static Delegate GetGetReportingPercentageHandler ()
		{
			if (cb_getReportingPercentage == null)
				cb_getReportingPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReportingPercentage);
			return cb_getReportingPercentage;
		}

		static IntPtr n_GetReportingPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed property's Integer object.
			return JNIEnv.ToLocalJniHandle (__this.ReportingPercentage);
		}
#pragma warning restore 0169

		static Delegate cb_setReportingPercentage_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetReportingPercentage_Ljava_lang_Integer_Handler ()
		{
			if (cb_setReportingPercentage_Ljava_lang_Integer_ == null)
				cb_setReportingPercentage_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReportingPercentage_Ljava_lang_Integer_);
			return cb_setReportingPercentage_Ljava_lang_Integer_;
		}

		static void n_SetReportingPercentage_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportingPercentage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReportingPercentage;
		static IntPtr id_setReportingPercentage_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getReportingPercentage' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer ReportingPercentage {
			[Register ("getReportingPercentage", "()Ljava/lang/Integer;", "GetGetReportingPercentageHandler")]
			get {
				if (id_getReportingPercentage == IntPtr.Zero)
					id_getReportingPercentage = JNIEnv.GetMethodID (class_ref, "getReportingPercentage", "()Ljava/lang/Integer;");

				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getReportingPercentage), JniHandleOwnership.TransferLocalRef);
				} else {
					// Subclass path: a non-virtual call against this Java class.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReportingPercentage", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setReportingPercentage", "(Ljava/lang/Integer;)V", "GetSetReportingPercentage_Ljava_lang_Integer_Handler")]
			set {
				if (id_setReportingPercentage_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setReportingPercentage_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setReportingPercentage", "(Ljava/lang/Integer;)V");
				// The Integer's existing handle is passed straight into the single argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReportingPercentage_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReportingPercentage", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// ReviewUrl is a string property, handled like AppStore.
		/// </summary>
		static Delegate cb_getReviewUrl;
#pragma warning disable 0169
		static Delegate GetGetReviewUrlHandler ()
		{
			if (cb_getReviewUrl == null)
				cb_getReviewUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReviewUrl);
			return cb_getReviewUrl;
		}

		static IntPtr n_GetReviewUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a Java string local reference for the return value.
			return JNIEnv.NewString (__this.ReviewUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setReviewUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReviewUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setReviewUrl_Ljava_lang_String_ == null)
				cb_setReviewUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReviewUrl_Ljava_lang_String_);
			return cb_setReviewUrl_Ljava_lang_String_;
		}

		static void n_SetReviewUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReviewUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReviewUrl;
		static IntPtr id_setReviewUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getReviewUrl' and count(parameter)=0]"
		public virtual unsafe string ReviewUrl {
			[Register ("getReviewUrl", "()Ljava/lang/String;", "GetGetReviewUrlHandler")]
			get {
				if (id_getReviewUrl == IntPtr.Zero)
					id_getReviewUrl = JNIEnv.GetMethodID (class_ref, "getReviewUrl", "()Ljava/lang/String;");

				if (GetType () == ThresholdType) {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReviewUrl), JniHandleOwnership.TransferLocalRef);
				} else {
					// Non-virtual call for managed subclasses, with the method ID looked up per
					// call.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReviewUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setReviewUrl", "(Ljava/lang/String;)V", "GetSetReviewUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setReviewUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setReviewUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReviewUrl", "(Ljava/lang/String;)V");
				// Local string reference for the argument, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReviewUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReviewUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// VModeOverride is a string property with the same round-trip as the other string
		/// properties.
		/// </summary>
		static Delegate cb_getVModeOverride;
#pragma warning disable 0169
		static Delegate GetGetVModeOverrideHandler ()
		{
			if (cb_getVModeOverride == null)
				cb_getVModeOverride = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVModeOverride);
			return cb_getVModeOverride;
		}

		static IntPtr n_GetVModeOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value, possibly from an override, is turned into a new Java string local
			// reference.
			return JNIEnv.NewString (__this.VModeOverride);
		}
#pragma warning restore 0169

		static Delegate cb_setVModeOverride_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVModeOverride_Ljava_lang_String_Handler ()
		{
			if (cb_setVModeOverride_Ljava_lang_String_ == null)
				cb_setVModeOverride_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVModeOverride_Ljava_lang_String_);
			return cb_setVModeOverride_Ljava_lang_String_;
		}

		static void n_SetVModeOverride_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VModeOverride = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVModeOverride;
		static IntPtr id_setVModeOverride_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getVModeOverride' and count(parameter)=0]"
		public virtual unsafe string VModeOverride {
			[Register ("getVModeOverride", "()Ljava/lang/String;", "GetGetVModeOverrideHandler")]
			get {
				if (id_getVModeOverride == IntPtr.Zero)
					id_getVModeOverride = JNIEnv.GetMethodID (class_ref, "getVModeOverride", "()Ljava/lang/String;");

				if (GetType () == ThresholdType) {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVModeOverride), JniHandleOwnership.TransferLocalRef);
				} else {
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVModeOverride", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setVModeOverride", "(Ljava/lang/String;)V", "GetSetVModeOverride_Ljava_lang_String_Handler")]
			set {
				if (id_setVModeOverride_Ljava_lang_String_ == IntPtr.Zero)
					id_setVModeOverride_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVModeOverride", "(Ljava/lang/String;)V");
				// The string reference created here is deleted in finally once the Java setter has
				// returned or thrown.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVModeOverride_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVModeOverride", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Vendors is a java.util.List of BfgStartupTrackingParams, converted through JavaList just
		/// as Notifications is.
		/// </summary>
		static Delegate cb_getVendors;
#pragma warning disable 0169
		static Delegate GetGetVendorsHandler ()
		{
			if (cb_getVendors == null)
				cb_getVendors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVendors);
			return cb_getVendors;
		}

		static IntPtr n_GetVendors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Vendors list into a Java list local reference returned to JNI.
			return JavaList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams>.ToLocalJniHandle (__this.Vendors);
		}
#pragma warning restore 0169

		static Delegate cb_setVendors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetVendors_Ljava_util_List_Handler ()
		{
			if (cb_setVendors_Ljava_util_List_ == null)
				cb_setVendors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVendors_Ljava_util_List_);
			return cb_setVendors_Ljava_util_List_;
		}

		static void n_SetVendors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupResponseParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupResponseParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list argument as an IList without taking its reference, then assigns
			// it through the managed setter.
			IList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> p0 = JavaList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Vendors = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVendors;
		static IntPtr id_setVendors_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgStartupResponseParams']/method[@name='getVendors' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> Vendors {
			[Register ("getVendors", "()Ljava/util/List;", "GetGetVendorsHandler")]
			get {
				if (id_getVendors == IntPtr.Zero)
					id_getVendors = JNIEnv.GetMethodID (class_ref, "getVendors", "()Ljava/util/List;");

				if (GetType () == ThresholdType) {
					return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getVendors), JniHandleOwnership.TransferLocalRef);
				} else {
					// Non-virtual call for subclasses; the returned list takes ownership of the
					// call's local reference.
					return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVendors", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			[Register ("setVendors", "(Ljava/util/List;)V", "GetSetVendors_Ljava_util_List_Handler")]
			set {
				if (id_setVendors_Ljava_util_List_ == IntPtr.Zero)
					id_setVendors_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setVendors", "(Ljava/util/List;)V");
				// Creates the Java list local reference passed to setVendors; it is released after
				// the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVendors_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVendors", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releases the list reference even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
