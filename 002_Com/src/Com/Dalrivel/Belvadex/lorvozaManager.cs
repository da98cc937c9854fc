/*
 * Exposes the Java class com/dalrivel/belvadex/lorvozaManager to C# through JNI, with calls
 * running in two directions. Static members and the four protected field properties call into
 * Java: each one looks up its JNI field or method ID on first use, keeps it in a static IntPtr,
 * then reads, writes or calls through class_ref or the instance Handle. Abstract members run the
 * other way: Java calls a native stub found through the handler name in each Register attribute,
 * and the stub turns the raw handles back into managed objects before invoking the C# override.
 * Local references created here are either deleted in a finally block or handed to a wrapper with
 * TransferLocalRef. class_ref must resolve before any ID lookup can succeed.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.App;
using Android.Graphics;
using Java.Util.Concurrent;
using Java.Lang;
using Android.Database;
using Android.Database.Sqlite;
using Java.Lang.Reflect;
using Java.Util;

namespace Com.Dalrivel.Belvadex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaManager", DoNotGenerateAcw=true)]
	public abstract class LorvozaManager : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='BFGPROMODASHBOARD_NOTIFICATION_COLDSTART']"
		[Register ("BFGPROMODASHBOARD_NOTIFICATION_COLDSTART")]
		public const string BfgpromodashboardNotificationColdstart = (string) "BFGPROMODASHBOARD_NOTIFICATION_CONTINUE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='BFGPROMODASHBOARD_NOTIFICATION_MAINMENU']"
		[Register ("BFGPROMODASHBOARD_NOTIFICATION_MAINMENU")]
		public const string BfgpromodashboardNotificationMainmenu = (string) "BFGPROMODASHBOARD_NOTIFICATION_MAINMENU";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='BFGPROMODASHBOARD_NOTIFICATION_MOREGAMES_CLOSED']"
		[Register ("BFGPROMODASHBOARD_NOTIFICATION_MOREGAMES_CLOSED")]
		public const string BfgpromodashboardNotificationMoregamesClosed = (string) "BFGPROMODASHBOARD_NOTIFICATION_MOREGAMES_CLOSED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='BFGPROMODASHBOARD_NOTIFICATION_WARMSTART']"
		[Register ("BFGPROMODASHBOARD_NOTIFICATION_WARMSTART")]
		public const string BfgpromodashboardNotificationWarmstart = (string) "BFGPROMODASHBOARD_NOTIFICATION_APPLICATION_RESUMED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='BFGPROMODASHBOARD_NOTIFICATION_WEBBROWSER_CLOSED']"
		[Register ("BFGPROMODASHBOARD_NOTIFICATION_WEBBROWSER_CLOSED")]
		public const string BfgpromodashboardNotificationWebbrowserClosed = (string) "BFGPROMODASHBOARD_NOTIFICATION_WEBBROWSER_CLOSED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_ACTIVITY_STATE_CREATE']"
		[Register ("LORVOZA_ACTIVITY_STATE_CREATE")]
		public const int LorvozaActivityStateCreate = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_ACTIVITY_STATE_PAUSE']"
		[Register ("LORVOZA_ACTIVITY_STATE_PAUSE")]
		public const int LorvozaActivityStatePause = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_ACTIVITY_STATE_RESUME']"
		[Register ("LORVOZA_ACTIVITY_STATE_RESUME")]
		public const int LorvozaActivityStateResume = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_ACTIVITY_STATE_START']"
		[Register ("LORVOZA_ACTIVITY_STATE_START")]
		public const int LorvozaActivityStateStart = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_ACTIVITY_STATE_STOP']"
		[Register ("LORVOZA_ACTIVITY_STATE_STOP")]
		public const int LorvozaActivityStateStop = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='LORVOZA_NOTIFICATION_STARTUP_SETTINGS_UPDATED']"
		[Register ("LORVOZA_NOTIFICATION_STARTUP_SETTINGS_UPDATED")]
		public const string LorvozaNotificationStartupSettingsUpdated = (string) "LORVOZA_NOTIFICATION_STARTUP_SETTINGS_UPDATED";

		/// <summary>
		/// Cached JNI field IDs for the four wrapped Java fields. IntPtr.Zero means the ID has not
		/// been looked up yet. The two m-prefixed IDs are used with an instance Handle, and the two
		/// s-prefixed IDs are used with class_ref as static fields.
		/// </summary>
		static IntPtr mNewActivityTable_jfieldId;
		static IntPtr mRootController_jfieldId;
		static IntPtr sSharedInstance_jfieldId;
		static IntPtr sWorkingContext_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='mNewActivityTable']"
		[Register ("mNewActivityTable")]
		protected global::Java.Util.Concurrent.ConcurrentHashMap MNewActivityTable {
			// Reads the Java instance field mNewActivityTable. The descriptor passed to GetFieldID
			// must match the Java field's declared type exactly, or the lookup fails at run time.
			get {
				if (mNewActivityTable_jfieldId == IntPtr.Zero)
					mNewActivityTable_jfieldId = JNIEnv.GetFieldID (class_ref, "mNewActivityTable", "Ljava/util/concurrent/ConcurrentHashMap;");
				// GetObjectField returns a new local reference. TransferLocalRef on the next line
				// makes the returned wrapper own it, so this getter needs no DeleteLocalRef of its
				// own.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mNewActivityTable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Both the getter and the setter repeat the ID check, because either one may be the
			// first to run.
			set {
				if (mNewActivityTable_jfieldId == IntPtr.Zero)
					mNewActivityTable_jfieldId = JNIEnv.GetFieldID (class_ref, "mNewActivityTable", "Ljava/util/concurrent/ConcurrentHashMap;");
				// The managed value becomes a fresh local reference for this call only. The Java
				// field keeps its own reference once SetField stores it, so the local one can be
				// dropped afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally releases the local reference even if SetField throws. Without
				// it, repeated failures could fill the thread's local reference table.
				try {
					JNIEnv.SetField (Handle, mNewActivityTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='mRootController']"
		[Register ("mRootController")]
		protected global::Android.App.Activity MRootController {
			// Follows the same pattern as MNewActivityTable, here for the instance field
			// mRootController, which has the Java type android.app.Activity.
			get {
				if (mRootController_jfieldId == IntPtr.Zero)
					mRootController_jfieldId = JNIEnv.GetFieldID (class_ref, "mRootController", "Landroid/app/Activity;");
				// Reads the field on this object's own Java peer through Handle, so every
				// LorvozaManager instance has its own value.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mRootController_jfieldId);
				// A Java null in the field comes back as a null Activity wrapper. Otherwise the
				// wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the Activity's Java object in the field. The managed wrapper is not kept by
			// this class.
			set {
				if (mRootController_jfieldId == IntPtr.Zero)
					mRootController_jfieldId = JNIEnv.GetFieldID (class_ref, "mRootController", "Landroid/app/Activity;");
				// A temporary local reference is created for the SetField call and deleted in the
				// finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mRootController_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='sSharedInstance']"
		[Register ("sSharedInstance")]
		protected static global::Com.Dalrivel.Belvadex.LorvozaManager SSharedInstance {
			// Static field access. Unlike the two instance properties, the ID comes from
			// GetStaticFieldID and every read and write goes through class_ref. No instance Handle
			// is needed, and the value is shared across all instances.
			get {
				if (sSharedInstance_jfieldId == IntPtr.Zero)
					sSharedInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sSharedInstance", "Lcom/dalrivel/belvadex/lorvozaManager;");
				// The static read is made on the class reference rather than on an object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sSharedInstance_jfieldId);
				// The result is wrapped as LorvozaManager, and ownership of the returned local
				// reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing this property replaces the one Java static field that every caller reads
			// back through SSharedInstance.
			set {
				if (sSharedInstance_jfieldId == IntPtr.Zero)
					sSharedInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sSharedInstance", "Lcom/dalrivel/belvadex/lorvozaManager;");
				// A local reference is made for the static SetStaticField call and released in
				// finally, as the instance setters do.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sSharedInstance_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/field[@name='sWorkingContext']"
		[Register ("sWorkingContext")]
		protected static global::Android.Content.Context SWorkingContext {
			// Static field sWorkingContext, of type android.content.Context. It is read and
			// written the same way as SSharedInstance.
			get {
				if (sWorkingContext_jfieldId == IntPtr.Zero)
					sWorkingContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sWorkingContext", "Landroid/content/Context;");
				// The value is read fresh from Java on each access. Nothing is cached on the C#
				// side except the field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sWorkingContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sWorkingContext_jfieldId == IntPtr.Zero)
					sWorkingContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sWorkingContext", "Landroid/content/Context;");
				// The local reference for the new Context value is freed in the finally block
				// whether or not the store succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sWorkingContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in. It starts as IntPtr.Zero and
		/// is shared by every member of this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this property. FindClass with
		/// the ref argument resolves the Java class on the first call and stores it in
		/// java_class_handle, so later calls reuse that handle instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this wrapper binds. It reuses the
		/// cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that corresponds to that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// argument says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected LorvozaManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. Only the exact-type path of the
		/// constructor below uses it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/constructor[@name='lorvozaManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LorvozaManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime has bound this wrapper to an existing
			// Java object. Going on would create a second Java object for the same wrapper, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java object of its own peer type, not of the base Java class.
			// Creation therefore goes by the managed type and a signature instead of through
			// class_ref, so that Java calls to the abstract methods reach the subclass's
			// overrides.
			if (GetType () != typeof (LorvozaManager)) {
				// SetHandle binds the new Java object to this wrapper before the Java constructor
				// runs. Any call made from inside the Java constructor therefore already finds
				// this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor, given as "()V", on the object that was
				// just allocated.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returns so the base-class path below does not run as well, which would replace
				// the handle with a second object.
				return;
			}

			// This path is reached only when the runtime type is exactly LorvozaManager. The
			// no-argument constructor ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The same two-step creation as above, but using the cached constructor ID and the
			// base Java class directly.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Finishes construction by running the constructor ID resolved just above on the new
			// handle.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for the static Java getter getBaseContext, cached on first use.
		/// </summary>
		static IntPtr id_getBaseContext;
		/// <summary>
		/// Calls Java each time it is read. Only the method ID is cached here, so the value always
		/// reflects the current Java state.
		/// </summary>
		public static unsafe global::Android.Content.Context BaseContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='getBaseContext' and count(parameter)=0]"
			[Register ("getBaseContext", "()Landroid/content/Context;", "GetGetBaseContextHandler")]
			get {
				if (id_getBaseContext == IntPtr.Zero)
					id_getBaseContext = JNIEnv.GetStaticMethodID (class_ref, "getBaseContext", "()Landroid/content/Context;");
				// The returned local reference is handed to the wrapper with TransferLocalRef. A
				// Java null becomes a null Context.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBaseContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java's isColdStarting callback. It is created once and kept in a static
		/// field, so the same delegate is reused and stays reachable while Java can still call
		/// through it.
		/// </summary>
		static Delegate cb_isColdStarting;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on IsColdStarting. It then binds Java's native method to the delegate returned
		/// here.
		/// </summary>
		static Delegate GetIsColdStartingHandler ()
		{
			// The null check means the delegate is built only on the first request. Later requests
			// return the stored one.
			if (cb_isColdStarting == null)
				cb_isColdStarting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColdStarting);
			return cb_isColdStarting;
		}

		/// <summary>
		/// Entry point that Java calls. It receives the JNIEnv pointer and the Java this-reference
		/// as raw handles.
		/// </summary>
		static bool n_IsColdStarting (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the calling Java frame,
			// so the wrapper must not delete it.
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override. The C# bool goes back to Java as a JNI boolean.
			return __this.IsColdStarting;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass supplies this property. Java reaches it only through
		/// n_IsColdStarting.
		/// </summary>
		public abstract bool IsColdStarting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='isColdStarting' and count(parameter)=0]"
			[Register ("isColdStarting", "()Z", "GetIsColdStartingHandler")] get;
		}

		/// <summary>
		/// Static method ID for isInitialized. Static members like this need no instance and call
		/// class_ref directly instead of going through an override.
		/// </summary>
		static IntPtr id_isInitialized;
		public static unsafe bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				// Calls Java's static isInitialized() on every read. The result is not cached
				// here.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isInitialized);
			}
		}

		/// <summary>
		/// Method ID for the static Java method isPaused, looked up once and then reused.
		/// </summary>
		static IntPtr id_isPaused;
		public static unsafe bool IsPaused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='isPaused' and count(parameter)=0]"
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				if (id_isPaused == IntPtr.Zero)
					id_isPaused = JNIEnv.GetStaticMethodID (class_ref, "isPaused", "()Z");
				// Each read asks Java again, so two reads in a row can differ if Java's pause
				// state changes in between.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isPaused);
			}
		}

		/// <summary>
		/// Method ID for the static getter getParentViewController.
		/// </summary>
		static IntPtr id_getParentViewController;
		public static unsafe global::Android.App.Activity ParentViewController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='getParentViewController' and count(parameter)=0]"
			[Register ("getParentViewController", "()Landroid/app/Activity;", "GetGetParentViewControllerHandler")]
			get {
				if (id_getParentViewController == IntPtr.Zero)
					id_getParentViewController = JNIEnv.GetStaticMethodID (class_ref, "getParentViewController", "()Landroid/app/Activity;");
				// The Activity wrapper owns the returned local reference. A Java null gives a null
				// Activity.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getParentViewController), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches the abstract TopMostViewController getter.
		/// </summary>
		static Delegate cb_getTopMostViewController;
#pragma warning disable 0169
		static Delegate GetGetTopMostViewControllerHandler ()
		{
			if (cb_getTopMostViewController == null)
				cb_getTopMostViewController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopMostViewController);
			return cb_getTopMostViewController;
		}

		/// <summary>
		/// Returns an IntPtr rather than an Activity, because JNI passes objects as references.
		/// </summary>
		static IntPtr n_GetTopMostViewController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the override's Activity, and Java
			// receives it as the return value of getTopMostViewController.
			return JNIEnv.ToLocalJniHandle (__this.TopMostViewController);
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass supplies this getter, and Java calls it only through
		/// n_GetTopMostViewController.
		/// </summary>
		public abstract global::Android.App.Activity TopMostViewController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='getTopMostViewController' and count(parameter)=0]"
			[Register ("getTopMostViewController", "()Landroid/app/Activity;", "GetGetTopMostViewControllerHandler")] get;
		}

		/// <summary>
		/// Delegate for the isWindowed half of the Windowed property.
		/// </summary>
		static Delegate cb_isWindowed;
#pragma warning disable 0169
		static Delegate GetIsWindowedHandler ()
		{
			if (cb_isWindowed == null)
				cb_isWindowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWindowed);
			return cb_isWindowed;
		}

		/// <summary>
		/// Stub for Java's isWindowed(); it reads the property from the matching C# object.
		/// </summary>
		static bool n_IsWindowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property on the override, which the subclass decides how to store.
			return __this.Windowed;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter has its own delegate because setWindowed is a separate Java method, with the
		/// signature (Z)V.
		/// </summary>
		static Delegate cb_setWindowed_Z;
#pragma warning disable 0169
		static Delegate GetSetWindowed_ZHandler ()
		{
			if (cb_setWindowed_Z == null)
				cb_setWindowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetWindowed_Z);
			return cb_setWindowed_Z;
		}

		/// <summary>
		/// p0 is the Java boolean argument, already a C# bool because of the delegate's signature.
		/// </summary>
		static void n_SetWindowed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the abstract property, so the subclass setter runs.
			__this.Windowed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are registered to two Java methods, isWindowed and setWindowed,
		/// each through its own handler. An override must supply both accessors.
		/// </summary>
		public abstract bool Windowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='isWindowed' and count(parameter)=0]"
			[Register ("isWindowed", "()Z", "GetIsWindowedHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='setWindowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWindowed", "(Z)V", "GetSetWindowed_ZHandler")] set;
		}

		/// <summary>
		/// Method ID for activitiesStateResumed, whose Java return type is the object
		/// java.lang.Boolean and not the primitive boolean.
		/// </summary>
		static IntPtr id_activitiesStateResumed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='activitiesStateResumed' and count(parameter)=0]"
		[Register ("activitiesStateResumed", "()Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean ActivitiesStateResumed ()
		{
			if (id_activitiesStateResumed == IntPtr.Zero)
				id_activitiesStateResumed = JNIEnv.GetStaticMethodID (class_ref, "activitiesStateResumed", "()Ljava/lang/Boolean;");
			// The return value goes through CallStaticObjectMethod, not CallStaticBooleanMethod,
			// because the Java signature returns an object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_activitiesStateResumed), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for activityCreated(Activity).
		/// </summary>
		static IntPtr id_activityCreated_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='activityCreated' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("activityCreated", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ActivityCreated (global::Android.App.Activity p0)
		{
			if (id_activityCreated_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityCreated_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "activityCreated", "(Landroid/app/Activity;)V");
			// One JValue slot per Java parameter, allocated on the stack. It lasts only for this
			// call, which is all the JNI call needs.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Activity's existing handle. No new local reference is made, so
			// nothing needs deleting afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_activityCreated_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// The Activity overload of activityFinished gets its own ID, separate from the String
		/// overload below. JNI identifies a method by its name and signature together.
		/// </summary>
		static IntPtr id_activityFinished_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='activityFinished' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("activityFinished", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ActivityFinished (global::Android.App.Activity p0)
		{
			// The lookup uses the (Landroid/app/Activity;)V signature so that it resolves to this
			// overload and not the String one.
			if (id_activityFinished_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityFinished_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "activityFinished", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_activityFinished_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// ID for the String overload of activityFinished, with the signature
		/// (Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_activityFinished_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='activityFinished' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activityFinished", "(Ljava/lang/String;)V", "")]
		public static unsafe void ActivityFinished (string p0)
		{
			if (id_activityFinished_Ljava_lang_String_ == IntPtr.Zero)
				id_activityFinished_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "activityFinished", "(Ljava/lang/String;)V");
			// NewString copies the C# string into a new Java string and returns a local reference
			// that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try ensures that the Java string made above is deleted even if the Java call
			// throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_activityFinished_Ljava_lang_String_, __args);
			} finally {
				// Releases the string reference once the call returns. Java code that keeps the
				// string holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// activityStarted exists only with a String parameter. There is no Activity overload here.
		/// </summary>
		static IntPtr id_activityStarted_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='activityStarted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activityStarted", "(Ljava/lang/String;)V", "")]
		public static unsafe void ActivityStarted (string p0)
		{
			if (id_activityStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_activityStarted_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "activityStarted", "(Ljava/lang/String;)V");
			// The same string handling as ActivityFinished(string): a local Java string is created
			// for the call and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_activityStarted_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for addPauseResumeDelegate, taking the Java interface type
		/// lorvozaManagerPauseResumeDelegate.
		/// </summary>
		static IntPtr id_addPauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='addPauseResumeDelegate' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.lorvozaManagerPauseResumeDelegate']]"
		[Register ("addPauseResumeDelegate", "(Lcom/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate;)V", "")]
		public static unsafe void AddPauseResumeDelegate (global::Com.Dalrivel.Belvadex.ILorvozaManagerPauseResumeDelegate p0)
		{
			// The lookup uses the full interface descriptor, so the Java method must declare
			// exactly that parameter type.
			if (id_addPauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_ == IntPtr.Zero)
				id_addPauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "addPauseResumeDelegate", "(Lcom/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// The interface object is passed by its Java handle. RemovePauseResumeDelegate below
			// takes the same parameter type.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addPauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_, __args);
		}

		/// <summary>
		/// Delegate for checkForInternetConnection, which takes one boolean and returns one.
		/// </summary>
		static Delegate cb_checkForInternetConnection_Z;
#pragma warning disable 0169
		static Delegate GetCheckForInternetConnection_ZHandler ()
		{
			if (cb_checkForInternetConnection_Z == null)
				cb_checkForInternetConnection_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_CheckForInternetConnection_Z);
			return cb_checkForInternetConnection_Z;
		}

		/// <summary>
		/// p0 arrives already converted to a C# bool. Its meaning is decided by the override.
		/// </summary>
		static bool n_CheckForInternetConnection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the argument to the override and returns its answer directly to Java.
			return __this.CheckForInternetConnection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='checkForInternetConnection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("checkForInternetConnection", "(Z)Z", "GetCheckForInternetConnection_ZHandler")]
		public abstract bool CheckForInternetConnection (bool p0);

		/// <summary>
		/// Method ID for the argument-less closeAllActivities.
		/// </summary>
		static IntPtr id_closeAllActivities;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='closeAllActivities' and count(parameter)=0]"
		[Register ("closeAllActivities", "()V", "")]
		public static unsafe void CloseAllActivities ()
		{
			if (id_closeAllActivities == IntPtr.Zero)
				id_closeAllActivities = JNIEnv.GetStaticMethodID (class_ref, "closeAllActivities", "()V");
			// With no arguments, the overload of CallStaticVoidMethod that takes no JValue array
			// is used.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_closeAllActivities);
		}

		/// <summary>
		/// Delegate for currentPlaytime, which returns a Java long.
		/// </summary>
		static Delegate cb_currentPlaytime;
#pragma warning disable 0169
		static Delegate GetCurrentPlaytimeHandler ()
		{
			if (cb_currentPlaytime == null)
				cb_currentPlaytime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_CurrentPlaytime);
			return cb_currentPlaytime;
		}

		/// <summary>
		/// Stub for Java's currentPlaytime(). Besides the env pointer and this-reference, it takes
		/// nothing.
		/// </summary>
		static long n_CurrentPlaytime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value unchanged.
			return __this.CurrentPlaytime ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='currentPlaytime' and count(parameter)=0]"
		[Register ("currentPlaytime", "()J", "GetCurrentPlaytimeHandler")]
		public abstract long CurrentPlaytime ();

		/// <summary>
		/// Method ID for the static destroy().
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
			// Calls Java with no arguments. Whatever destroy releases is decided on the Java side.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_destroy);
		}

		/// <summary>
		/// Method ID for initializeWithActivity(Activity, Bundle).
		/// </summary>
		static IntPtr id_initializeWithActivity_Landroid_app_Activity_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='initializeWithActivity' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("initializeWithActivity", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
		public static unsafe void InitializeWithActivity (global::Android.App.Activity p0, global::Android.OS.Bundle p1)
		{
			if (id_initializeWithActivity_Landroid_app_Activity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_initializeWithActivity_Landroid_app_Activity_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "initializeWithActivity", "(Landroid/app/Activity;Landroid/os/Bundle;)V");
			// Two slots, in the order of the Java signature: the Activity first, then the Bundle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both handles are passed as they are. Neither gets a new local reference, so neither
			// needs cleanup.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeWithActivity_Landroid_app_Activity_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Delegate for navigateToURL(String), which returns a boolean.
		/// </summary>
		static Delegate cb_navigateToURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNavigateToURL_Ljava_lang_String_Handler ()
		{
			if (cb_navigateToURL_Ljava_lang_String_ == null)
				cb_navigateToURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_NavigateToURL_Ljava_lang_String_);
			return cb_navigateToURL_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java String reference that the Java caller passed in.
		/// </summary>
		static bool n_NavigateToURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a C# string with DoNotTransfer, because the reference belongs to the
			// Java caller and is freed by JNI when this call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's boolean result is held in __ret and returned to Java as it is.
			bool __ret = __this.NavigateToURL (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='navigateToURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("navigateToURL", "(Ljava/lang/String;)Z", "GetNavigateToURL_Ljava_lang_String_Handler")]
		public abstract bool NavigateToURL (string p0);

		/// <summary>
		/// Method ID for pause(Activity). It is separate from pauseApp() below, which takes no
		/// Activity.
		/// </summary>
		static IntPtr id_pause_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("pause", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Pause (global::Android.App.Activity p0)
		{
			if (id_pause_Landroid_app_Activity_ == IntPtr.Zero)
				id_pause_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "pause", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the Activity by its existing handle to Java's static pause.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_pause_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Method ID for pauseApp, which takes no arguments.
		/// </summary>
		static IntPtr id_pauseApp;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='pauseApp' and count(parameter)=0]"
		[Register ("pauseApp", "()V", "")]
		public static unsafe void PauseApp ()
		{
			if (id_pauseApp == IntPtr.Zero)
				id_pauseApp = JNIEnv.GetStaticMethodID (class_ref, "pauseApp", "()V");
			// A plain static call with no arguments and no return value.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_pauseApp);
		}

		/// <summary>
		/// Method ID for post(Runnable).
		/// </summary>
		static IntPtr id_post_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("post", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void Post (global::Java.Lang.IRunnable p0)
		{
			if (id_post_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_post_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "post", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			// The Runnable is passed by its Java handle, so Java receives the same object and runs
			// it later on its own terms.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_post_Ljava_lang_Runnable_, __args);
		}

		static IntPtr id_postDelayed_Ljava_lang_Runnable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='postDelayed' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='int']]"
		[Register ("postDelayed", "(Ljava/lang/Runnable;I)V", "")]
		public static unsafe void PostDelayed (global::Java.Lang.IRunnable p0, int p1)
		{
			if (id_postDelayed_Ljava_lang_Runnable_I == IntPtr.Zero)
				id_postDelayed_Ljava_lang_Runnable_I = JNIEnv.GetStaticMethodID (class_ref, "postDelayed", "(Ljava/lang/Runnable;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// p1 is passed as a JNI int. Its unit is set by the Java method and cannot be seen
			// from here.
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_postDelayed_Ljava_lang_Runnable_I, __args);
		}

		/// <summary>
		/// postRunnable is a Java method distinct from post, even though both take a single
		/// Runnable, so it needs its own ID.
		/// </summary>
		static IntPtr id_postRunnable_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='postRunnable' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("postRunnable", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void PostRunnable (global::Java.Lang.IRunnable p0)
		{
			if (id_postRunnable_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_postRunnable_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "postRunnable", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Hands the Runnable to Java's postRunnable; this wrapper does not run it.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_postRunnable_Ljava_lang_Runnable_, __args);
		}

		/// <summary>
		/// Method ID for removeDuplicateActivity, which returns a primitive boolean.
		/// </summary>
		static IntPtr id_removeDuplicateActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='removeDuplicateActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("removeDuplicateActivity", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool RemoveDuplicateActivity (global::Android.App.Activity p0)
		{
			if (id_removeDuplicateActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_removeDuplicateActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "removeDuplicateActivity", "(Landroid/app/Activity;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls Java through CallStaticBooleanMethod because the signature ends in Z.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_removeDuplicateActivity_Landroid_app_Activity_, __args);
			return __ret;
		}

		/// <summary>
		/// Method ID for removePauseResumeDelegate, the counterpart of AddPauseResumeDelegate with
		/// the same parameter type.
		/// </summary>
		static IntPtr id_removePauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='removePauseResumeDelegate' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.lorvozaManagerPauseResumeDelegate']]"
		[Register ("removePauseResumeDelegate", "(Lcom/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate;)V", "")]
		public static unsafe void RemovePauseResumeDelegate (global::Com.Dalrivel.Belvadex.ILorvozaManagerPauseResumeDelegate p0)
		{
			if (id_removePauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_ == IntPtr.Zero)
				id_removePauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "removePauseResumeDelegate", "(Lcom/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The object passed here is matched against earlier additions only on the Java side.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_removePauseResumeDelegate_Lcom_dalrivel_belvadex_lorvozaManagerPauseResumeDelegate_, __args);
		}

		/// <summary>
		/// Method ID for resume(Activity).
		/// </summary>
		static IntPtr id_resume_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("resume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Resume (global::Android.App.Activity p0)
		{
			if (id_resume_Landroid_app_Activity_ == IntPtr.Zero)
				id_resume_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "resume", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the Activity handle to Java's static resume without creating a new reference.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resume_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Method ID for resumeApp. Like pauseApp, it takes no arguments.
		/// </summary>
		static IntPtr id_resumeApp;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='resumeApp' and count(parameter)=0]"
		[Register ("resumeApp", "()V", "")]
		public static unsafe void ResumeApp ()
		{
			if (id_resumeApp == IntPtr.Zero)
				id_resumeApp = JNIEnv.GetStaticMethodID (class_ref, "resumeApp", "()V");
			// A plain static call with no arguments.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resumeApp);
		}

		/// <summary>
		/// Delegate for sendMoreGamesClosedMessage, which takes no arguments and returns void.
		/// </summary>
		static Delegate cb_sendMoreGamesClosedMessage;
#pragma warning disable 0169
		static Delegate GetSendMoreGamesClosedMessageHandler ()
		{
			if (cb_sendMoreGamesClosedMessage == null)
				cb_sendMoreGamesClosedMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendMoreGamesClosedMessage);
			return cb_sendMoreGamesClosedMessage;
		}

		/// <summary>
		/// Stub that Java calls. It only resolves the wrapper and invokes the override.
		/// </summary>
		static void n_SendMoreGamesClosedMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass override on the wrapper for the Java object that made the call.
			__this.SendMoreGamesClosedMessage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='sendMoreGamesClosedMessage' and count(parameter)=0]"
		[Register ("sendMoreGamesClosedMessage", "()V", "GetSendMoreGamesClosedMessageHandler")]
		public abstract void SendMoreGamesClosedMessage ();

		/// <summary>
		/// Delegate for setParentViewController(Activity).
		/// </summary>
		static Delegate cb_setParentViewController_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetParentViewController_Landroid_app_Activity_Handler ()
		{
			if (cb_setParentViewController_Landroid_app_Activity_ == null)
				cb_setParentViewController_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParentViewController_Landroid_app_Activity_);
			return cb_setParentViewController_Landroid_app_Activity_;
		}

		/// <summary>
		/// native_p0 is the Activity reference that Java passed in.
		/// </summary>
		static void n_SetParentViewController_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity is wrapped with DoNotTransfer for the same reason as the
			// this-reference: it belongs to the calling Java frame.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the Activity to the override. If the override keeps it, it should hold the
			// wrapper and not the raw handle, which stays valid only for this call.
			__this.SetParentViewController (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='setParentViewController' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setParentViewController", "(Landroid/app/Activity;)V", "GetSetParentViewController_Landroid_app_Activity_Handler")]
		public abstract void SetParentViewController (global::Android.App.Activity p0);

		/// <summary>
		/// Delegate for setSessionEndEvent(String).
		/// </summary>
		static Delegate cb_setSessionEndEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionEndEvent_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionEndEvent_Ljava_lang_String_ == null)
				cb_setSessionEndEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionEndEvent_Ljava_lang_String_);
			return cb_setSessionEndEvent_Ljava_lang_String_;
		}

		static void n_SetSessionEndEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java string to C# string, without taking ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted string to the override. A Java null becomes a null string.
			__this.SetSessionEndEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='setSessionEndEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSessionEndEvent", "(Ljava/lang/String;)V", "GetSetSessionEndEvent_Ljava_lang_String_Handler")]
		public abstract void SetSessionEndEvent (string p0);

		/// <summary>
		/// Method ID for the static sharedInstance().
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaManager;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.LorvozaManager SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaManager;");
			// Wraps whatever object Java's sharedInstance() returns as a LorvozaManager, and the
			// wrapper owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the argument-less showMoreGames callback.
		/// </summary>
		static Delegate cb_showMoreGames;
#pragma warning disable 0169
		static Delegate GetShowMoreGamesHandler ()
		{
			if (cb_showMoreGames == null)
				cb_showMoreGames = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowMoreGames);
			return cb_showMoreGames;
		}

		/// <summary>
		/// Stub for Java's showMoreGames(), called with only the env pointer and the Java
		/// this-reference.
		/// </summary>
		static void n_ShowMoreGames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the override.
			__this.ShowMoreGames ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showMoreGames' and count(parameter)=0]"
		[Register ("showMoreGames", "()V", "GetShowMoreGamesHandler")]
		public abstract void ShowMoreGames ();

		/// <summary>
		/// Delegate for showPrivacy. It has the same shape as showMoreGames: no arguments and a
		/// void return.
		/// </summary>
		static Delegate cb_showPrivacy;
#pragma warning disable 0169
		static Delegate GetShowPrivacyHandler ()
		{
			if (cb_showPrivacy == null)
				cb_showPrivacy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowPrivacy);
			return cb_showPrivacy;
		}

		static void n_ShowPrivacy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the override.
			__this.ShowPrivacy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showPrivacy' and count(parameter)=0]"
		[Register ("showPrivacy", "()V", "GetShowPrivacyHandler")]
		public abstract void ShowPrivacy ();

		/// <summary>
		/// Delegate for showSupport, again with no arguments and a void return.
		/// </summary>
		static Delegate cb_showSupport;
#pragma warning disable 0169
		static Delegate GetShowSupportHandler ()
		{
			if (cb_showSupport == null)
				cb_showSupport = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowSupport);
			return cb_showSupport;
		}

		static void n_ShowSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the override.
			__this.ShowSupport ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showSupport' and count(parameter)=0]"
		[Register ("showSupport", "()V", "GetShowSupportHandler")]
		public abstract void ShowSupport ();

		/// <summary>
		/// Delegate for showTerms, with the same shape as the three before it.
		/// </summary>
		static Delegate cb_showTerms;
#pragma warning disable 0169
		static Delegate GetShowTermsHandler ()
		{
			if (cb_showTerms == null)
				cb_showTerms = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowTerms);
			return cb_showTerms;
		}

		static void n_ShowTerms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the call to the override.
			__this.ShowTerms ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showTerms' and count(parameter)=0]"
		[Register ("showTerms", "()V", "GetShowTermsHandler")]
		public abstract void ShowTerms ();

		/// <summary>
		/// Delegate for the one-argument showView(Class). It is kept in a separate field from the
		/// two-argument overload, because each Java signature is bound on its own.
		/// </summary>
		static Delegate cb_showView_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetShowView_Ljava_lang_Class_Handler ()
		{
			if (cb_showView_Ljava_lang_Class_ == null)
				cb_showView_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowView_Ljava_lang_Class_);
			return cb_showView_Ljava_lang_Class_;
		}

		static void n_ShowView_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 wraps the java.lang.Class object that Java passed, without taking ownership of
			// it.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call reaches the one-argument C# overload.
			__this.ShowView (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showView' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("showView", "(Ljava/lang/Class;)V", "GetShowView_Ljava_lang_Class_Handler")]
		public abstract void ShowView (global::Java.Lang.Class p0);

		/// <summary>
		/// Delegate for showView(Class, Bundle).
		/// </summary>
		static Delegate cb_showView_Ljava_lang_Class_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetShowView_Ljava_lang_Class_Landroid_os_Bundle_Handler ()
		{
			if (cb_showView_Ljava_lang_Class_Landroid_os_Bundle_ == null)
				cb_showView_Ljava_lang_Class_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowView_Ljava_lang_Class_Landroid_os_Bundle_);
			return cb_showView_Ljava_lang_Class_Landroid_os_Bundle_;
		}

		static void n_ShowView_Ljava_lang_Class_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped with DoNotTransfer like the other arguments. A Java null gives
			// a null Bundle.
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call reaches the two-argument C# overload, so the two Java signatures never
			// share an implementation unless the subclass makes them.
			__this.ShowView (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showView' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("showView", "(Ljava/lang/Class;Landroid/os/Bundle;)V", "GetShowView_Ljava_lang_Class_Landroid_os_Bundle_Handler")]
		public abstract void ShowView (global::Java.Lang.Class p0, global::Android.OS.Bundle p1);

		/// <summary>
		/// Delegate for showWebBrowser(String).
		/// </summary>
		static Delegate cb_showWebBrowser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowWebBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_showWebBrowser_Ljava_lang_String_ == null)
				cb_showWebBrowser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowWebBrowser_Ljava_lang_String_);
			return cb_showWebBrowser_Ljava_lang_String_;
		}

		static void n_ShowWebBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is converted without taking ownership of the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted string to the override.
			__this.ShowWebBrowser (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='showWebBrowser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showWebBrowser", "(Ljava/lang/String;)V", "GetShowWebBrowser_Ljava_lang_String_Handler")]
		public abstract void ShowWebBrowser (string p0);

		/// <summary>
		/// Method ID for start(Activity).
		/// </summary>
		static IntPtr id_start_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("start", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Start (global::Android.App.Activity p0)
		{
			if (id_start_Landroid_app_Activity_ == IntPtr.Zero)
				id_start_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "start", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the Activity handle directly to Java's static start.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_start_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Method ID for startActivityWithDataUri, which takes an android.net.Uri.
		/// </summary>
		static IntPtr id_startActivityWithDataUri_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='startActivityWithDataUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("startActivityWithDataUri", "(Landroid/net/Uri;)V", "")]
		public static unsafe void StartActivityWithDataUri (global::Android.Net.Uri p0)
		{
			if (id_startActivityWithDataUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_startActivityWithDataUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "startActivityWithDataUri", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			// The Uri is a Java-backed object and is passed by its existing handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startActivityWithDataUri_Landroid_net_Uri_, __args);
		}

		/// <summary>
		/// Delegate for startBranding, which returns a boolean and takes no arguments.
		/// </summary>
		static Delegate cb_startBranding;
#pragma warning disable 0169
		static Delegate GetStartBrandingHandler ()
		{
			if (cb_startBranding == null)
				cb_startBranding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartBranding);
			return cb_startBranding;
		}

		/// <summary>
		/// Stub for Java's startBranding(). It returns the override's boolean.
		/// </summary>
		static bool n_StartBranding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean result goes straight back to Java.
			return __this.StartBranding ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='startBranding' and count(parameter)=0]"
		[Register ("startBranding", "()Z", "GetStartBrandingHandler")]
		public abstract bool StartBranding ();

		/// <summary>
		/// Method ID for stop(Activity).
		/// </summary>
		static IntPtr id_stop_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("stop", "(Landroid/app/Activity;)V", "")]
		public static unsafe void Stop (global::Android.App.Activity p0)
		{
			if (id_stop_Landroid_app_Activity_ == IntPtr.Zero)
				id_stop_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "stop", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the Activity handle to Java's static stop.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_stop_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Method ID for transformDeepLinkToRetailLink, which takes a Uri and returns a String.
		/// </summary>
		static IntPtr id_transformDeepLinkToRetailLink_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='transformDeepLinkToRetailLink' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("transformDeepLinkToRetailLink", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string TransformDeepLinkToRetailLink (global::Android.Net.Uri p0)
		{
			if (id_transformDeepLinkToRetailLink_Landroid_net_Uri_ == IntPtr.Zero)
				id_transformDeepLinkToRetailLink_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "transformDeepLinkToRetailLink", "(Landroid/net/Uri;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString reads the returned Java string into a C# string, and with TransferLocalRef
			// it also deletes that local reference. A Java null gives a null string.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_transformDeepLinkToRetailLink_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for useLORVOZABranding(boolean).
		/// </summary>
		static IntPtr id_useLORVOZABranding_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='useLORVOZABranding' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useLORVOZABranding", "(Z)V", "")]
		public static unsafe void UseLORVOZABranding (bool p0)
		{
			if (id_useLORVOZABranding_Z == IntPtr.Zero)
				id_useLORVOZABranding_Z = JNIEnv.GetStaticMethodID (class_ref, "useLORVOZABranding", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in the JValue as a JNI boolean.
			__args [0] = new JValue (p0);
			// A void static call. Any effect is held on the Java side, not in this wrapper.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_useLORVOZABranding_Z, __args);
		}

		/// <summary>
		/// Delegate for userID, which returns a Java long.
		/// </summary>
		static Delegate cb_userID;
#pragma warning disable 0169
		static Delegate GetUserIDHandler ()
		{
			if (cb_userID == null)
				cb_userID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_UserID);
			return cb_userID;
		}

		/// <summary>
		/// Stub for Java's userID(), called with only the env pointer and this-reference.
		/// </summary>
		static long n_UserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's value unchanged.
			return __this.UserID ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='userID' and count(parameter)=0]"
		[Register ("userID", "()J", "GetUserIDHandler")]
		public abstract long UserID ();

		/// <summary>
		/// Method ID for the static usingLORVOZABranding().
		/// </summary>
		static IntPtr id_usingLORVOZABranding;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaManager']/method[@name='usingLORVOZABranding' and count(parameter)=0]"
		[Register ("usingLORVOZABranding", "()Z", "")]
		public static unsafe bool UsingLORVOZABranding ()
		{
			if (id_usingLORVOZABranding == IntPtr.Zero)
				id_usingLORVOZABranding = JNIEnv.GetStaticMethodID (class_ref, "usingLORVOZABranding", "()Z");
			// Calls Java on each use and returns the primitive boolean it gives. Nothing is cached
			// on the C# side.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_usingLORVOZABranding);
		}

	}
}
