/*
 * Gives .NET code access to one Java class: its constants, its protected static fields (flags, tap
 * counters and two Vectors of response codes), its instance methods for logging events, errors,
 * purchases, sessions and survey data, and its static entry points. Every member looks up its JNI
 * field or method ID on first use, stores it in a static IntPtr, and then calls through JNIEnv, so
 * all state stays in the Java class and nothing is cached on the managed side. Each overridable
 * instance method is paired with an n_ callback and a handler getter, so Java calls on a managed
 * subclass reach the C# override. When the object is such a subclass, the managed method instead
 * makes a nonvirtual call to the Java implementation, which keeps a base call from looping back
 * into the override.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']"
	[global::Android.Runtime.Register("com/dalrivel/belvadex/veltavo/veltaVo", DoNotGenerateAcw=true)]
	public abstract class VeltaVo : global::Java.Lang.Object {
	
	// The following are fields from: com.dalrivel.belvadex.veltavo.veltaVo
	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_EVENT_FAILED_NOTIFICATION']"
	[Register ("BFG_REPORTING_EVENT_FAILED_NOTIFICATION")]
	public const string VeltaVoEventFailedNotification = (string) "reporting_event_failed";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_EVENT_SUCCEEDED_NOTIFICATION']"
	[Register ("BFG_REPORTING_EVENT_SUCCEEDED_NOTIFICATION")]
	public const string VeltaVoEventSucceededNotification = (string) "reporting_event_succeeded";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_TRACKER_ID_ALL']"
	[Register ("BFG_REPORTING_TRACKER_ID_ALL")]
	public const int VeltaVoTrackerIdAll = (int) 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_TRACKER_ID_PELLARA']"
	[Register ("BFG_REPORTING_TRACKER_ID_PELLARA")]
	public const int VeltaVoTrackerIdPellaRa = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_TRACKER_ID_KOCHAVA']"
	[Register ("BFG_REPORTING_TRACKER_ID_KOCHAVA")]
	public const int VeltaVoTrackerIdKochava = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_REPORTING_TRACKER_ID_TUNE']"
	[Register ("BFG_REPORTING_TRACKER_ID_TUNE")]
	public const int VeltaVoTrackerIdTune = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_END_EVENT_FAS']"
	[Register ("BFG_SESSION_END_EVENT_FAS")]
	public const string BfgSessionEndEventFas = (string) "FAS";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_END_EVENT_GAME_FINDER']"
	[Register ("BFG_SESSION_END_EVENT_GAME_FINDER")]
	public const string BfgSessionEndEventGameFinder = (string) "gamefinder";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_END_EVENT_NOTIFICATION']"
	[Register ("BFG_SESSION_END_EVENT_NOTIFICATION")]
	public const string BfgSessionEndEventNotification = (string) "notification";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_END_EVENT_RATE']"
	[Register ("BFG_SESSION_END_EVENT_RATE")]
	public const string BfgSessionEndEventRate = (string) "rate";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_STARTED_TYPE_DEEP_LINK']"
	[Register ("BFG_SESSION_STARTED_TYPE_DEEP_LINK")]
	public const string BfgSessionStartedTypeDeepLink = (string) "deep_link";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_STARTED_TYPE_LAUNCH']"
	[Register ("BFG_SESSION_STARTED_TYPE_LAUNCH")]
	public const string BfgSessionStartedTypeLaunch = (string) "launch";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_STARTED_TYPE_LOCAL']"
	[Register ("BFG_SESSION_STARTED_TYPE_LOCAL")]
	public const string BfgSessionStartedTypeLocal = (string) "local_notification";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_STARTED_TYPE_PUSH']"
	[Register ("BFG_SESSION_STARTED_TYPE_PUSH")]
	public const string BfgSessionStartedTypePush = (string) "push_notification";

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='BFG_SESSION_STARTED_TYPE_RESUME']"
	[Register ("BFG_SESSION_STARTED_TYPE_RESUME")]
	public const string BfgSessionStartedTypeResume = (string) "resume";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sDynamicGDNInProgress']"
	[Register ("sDynamicGDNInProgress")]
	protected static bool SDynamicGDNInProgress {
		// Reads the Java static boolean on every access, so a value changed by Java code is seen
		// at once. The field ID is stored in sDynamicGDNInProgress_jfieldId, where IntPtr.Zero
		// means it has not been looked up yet.
		get {
			// "Z" is the JNI type signature for boolean. It must match the Java field's declared
			// type exactly, or the lookup fails at run time.
			if (sDynamicGDNInProgress_jfieldId == IntPtr.Zero)
				sDynamicGDNInProgress_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sDynamicGDNInProgress", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sDynamicGDNInProgress_jfieldId);
		}
		// Writes straight into the Java static field, so Java code and every managed reader see
		// the new value immediately. This property is protected, so only subclasses can reach it
		// from C#.
		set {
			if (sDynamicGDNInProgress_jfieldId == IntPtr.Zero)
				sDynamicGDNInProgress_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sDynamicGDNInProgress", "Z");
			JNIEnv.SetStaticField (class_ref, sDynamicGDNInProgress_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache shared by the getter and setter above. Field IDs stay valid while the class
	/// is loaded, so if two threads both find zero they only repeat the same lookup and store the
	/// same value.
	/// </summary>
	static IntPtr sDynamicGDNInProgress_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnDynamicResponseCode']"
	[Register ("sGdnDynamicResponseCode")]
	protected static global::Java.Util.Vector SGdnDynamicResponseCode {
		// GetStaticObjectField returns a new local reference. Passing TransferLocalRef lets the
		// wrapper take it over and release it, so repeated reads do not fill the JNI local
		// reference table. A null Java field gives a null result.
		get {
			if (sGdnDynamicResponseCode_jfieldId == IntPtr.Zero)
				sGdnDynamicResponseCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnDynamicResponseCode", "Ljava/util/Vector;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sGdnDynamicResponseCode_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		// ToLocalJniHandle makes a fresh local reference to the Vector, or zero for null. The
		// finally block deletes it even if the JNI call throws. The Java field keeps its own
		// reference to the object, so deleting the local one does not clear the field.
		set {
			if (sGdnDynamicResponseCode_jfieldId == IntPtr.Zero)
				sGdnDynamicResponseCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnDynamicResponseCode", "Ljava/util/Vector;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, sGdnDynamicResponseCode_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Field ID for the Vector field sGdnDynamicResponseCode, looked up on first use by either
	/// accessor and then reused.
	/// </summary>
	static IntPtr sGdnDynamicResponseCode_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnDynamicShown']"
	[Register ("sGdnDynamicShown")]
	protected static bool SGdnDynamicShown {
		// Follows the same pattern as SDynamicGDNInProgress, but for the Java field
		// sGdnDynamicShown. The name string and "Z" must both match the Java declaration.
		get {
			if (sGdnDynamicShown_jfieldId == IntPtr.Zero)
				sGdnDynamicShown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnDynamicShown", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sGdnDynamicShown_jfieldId);
		}
		set {
			if (sGdnDynamicShown_jfieldId == IntPtr.Zero)
				sGdnDynamicShown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnDynamicShown", "Z");
			JNIEnv.SetStaticField (class_ref, sGdnDynamicShown_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnDynamicShown. It is zero until the first get or set.
	/// </summary>
	static IntPtr sGdnDynamicShown_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnFeatureTapCount']"
	[Register ("sGdnFeatureTapCount")]
	protected static int SGdnFeatureTapCount {
		// "I" is the JNI signature for int. The value is read fresh each time, so a C# expression
		// such as SGdnFeatureTapCount++ is a separate read and a separate write. It is not atomic
		// with respect to Java code that updates the same field.
		get {
			if (sGdnFeatureTapCount_jfieldId == IntPtr.Zero)
				sGdnFeatureTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnFeatureTapCount", "I");
			return JNIEnv.GetStaticIntField (class_ref, sGdnFeatureTapCount_jfieldId);
		}
		// The int is passed by value to the Java static field, so no local reference is created
		// and nothing needs releasing, unlike the Vector setters.
		set {
			if (sGdnFeatureTapCount_jfieldId == IntPtr.Zero)
				sGdnFeatureTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnFeatureTapCount", "I");
			JNIEnv.SetStaticField (class_ref, sGdnFeatureTapCount_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnFeatureTapCount.
	/// </summary>
	static IntPtr sGdnFeatureTapCount_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnIconTapCount']"
	[Register ("sGdnIconTapCount")]
	protected static int SGdnIconTapCount {
		// Same read path as SGdnFeatureTapCount, against the Java int field sGdnIconTapCount.
		get {
			if (sGdnIconTapCount_jfieldId == IntPtr.Zero)
				sGdnIconTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnIconTapCount", "I");
			return JNIEnv.GetStaticIntField (class_ref, sGdnIconTapCount_jfieldId);
		}
		set {
			if (sGdnIconTapCount_jfieldId == IntPtr.Zero)
				sGdnIconTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnIconTapCount", "I");
			JNIEnv.SetStaticField (class_ref, sGdnIconTapCount_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnIconTapCount.
	/// </summary>
	static IntPtr sGdnIconTapCount_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnNoInternet']"
	[Register ("sGdnNoInternet")]
	protected static bool SGdnNoInternet {
		// Reads the Java boolean sGdnNoInternet. Nothing is stored on the managed side, so the
		// result always reflects the Java field.
		get {
			if (sGdnNoInternet_jfieldId == IntPtr.Zero)
				sGdnNoInternet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnNoInternet", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sGdnNoInternet_jfieldId);
		}
		set {
			if (sGdnNoInternet_jfieldId == IntPtr.Zero)
				sGdnNoInternet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnNoInternet", "Z");
			JNIEnv.SetStaticField (class_ref, sGdnNoInternet_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnNoInternet.
	/// </summary>
	static IntPtr sGdnNoInternet_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnNotShownWhenNeeded']"
	[Register ("sGdnNotShownWhenNeeded")]
	protected static bool SGdnNotShownWhenNeeded {
		// Reads the Java boolean sGdnNotShownWhenNeeded through the same lazy-ID pattern.
		get {
			if (sGdnNotShownWhenNeeded_jfieldId == IntPtr.Zero)
				sGdnNotShownWhenNeeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnNotShownWhenNeeded", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sGdnNotShownWhenNeeded_jfieldId);
		}
		set {
			if (sGdnNotShownWhenNeeded_jfieldId == IntPtr.Zero)
				sGdnNotShownWhenNeeded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnNotShownWhenNeeded", "Z");
			JNIEnv.SetStaticField (class_ref, sGdnNotShownWhenNeeded_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnNotShownWhenNeeded.
	/// </summary>
	static IntPtr sGdnNotShownWhenNeeded_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnStaticResponseCode']"
	[Register ("sGdnStaticResponseCode")]
	protected static global::Java.Util.Vector SGdnStaticResponseCode {
		// Each read returns a wrapper for whatever Vector the Java field holds at that moment.
		// Holding the result does not track later reassignments of the field.
		get {
			if (sGdnStaticResponseCode_jfieldId == IntPtr.Zero)
				sGdnStaticResponseCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnStaticResponseCode", "Ljava/util/Vector;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sGdnStaticResponseCode_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		// Replaces the Java field with the given Vector, or with null. The local reference made
		// for the call is released in finally, and the field keeps its own reference.
		set {
			if (sGdnStaticResponseCode_jfieldId == IntPtr.Zero)
				sGdnStaticResponseCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnStaticResponseCode", "Ljava/util/Vector;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, sGdnStaticResponseCode_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Field ID cache for sGdnStaticResponseCode, with the signature "Ljava/util/Vector;".
	/// </summary>
	static IntPtr sGdnStaticResponseCode_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnStaticShown']"
	[Register ("sGdnStaticShown")]
	protected static bool SGdnStaticShown {
		// Reads the Java boolean sGdnStaticShown.
		get {
			if (sGdnStaticShown_jfieldId == IntPtr.Zero)
				sGdnStaticShown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnStaticShown", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sGdnStaticShown_jfieldId);
		}
		set {
			if (sGdnStaticShown_jfieldId == IntPtr.Zero)
				sGdnStaticShown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnStaticShown", "Z");
			JNIEnv.SetStaticField (class_ref, sGdnStaticShown_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnStaticShown.
	/// </summary>
	static IntPtr sGdnStaticShown_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sGdnTabTapCount']"
	[Register ("sGdnTabTapCount")]
	protected static int SGdnTabTapCount {
		// Reads the Java int sGdnTabTapCount. Like the other counters, the read and any later
		// write are separate JNI calls.
		get {
			if (sGdnTabTapCount_jfieldId == IntPtr.Zero)
				sGdnTabTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnTabTapCount", "I");
			return JNIEnv.GetStaticIntField (class_ref, sGdnTabTapCount_jfieldId);
		}
		set {
			if (sGdnTabTapCount_jfieldId == IntPtr.Zero)
				sGdnTabTapCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sGdnTabTapCount", "I");
			JNIEnv.SetStaticField (class_ref, sGdnTabTapCount_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sGdnTabTapCount.
	/// </summary>
	static IntPtr sGdnTabTapCount_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/field[@name='sStaticGDNInProgress']"
	[Register ("sStaticGDNInProgress")]
	protected static bool SStaticGDNInProgress {
		// Reads the Java boolean sStaticGDNInProgress.
		get {
			if (sStaticGDNInProgress_jfieldId == IntPtr.Zero)
				sStaticGDNInProgress_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sStaticGDNInProgress", "Z");
			return JNIEnv.GetStaticBooleanField (class_ref, sStaticGDNInProgress_jfieldId);
		}
		set {
			if (sStaticGDNInProgress_jfieldId == IntPtr.Zero)
				sStaticGDNInProgress_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sStaticGDNInProgress", "Z");
			JNIEnv.SetStaticField (class_ref, sStaticGDNInProgress_jfieldId, value);
		}
	}

	/// <summary>
	/// Field ID cache for sStaticGDNInProgress.
	/// </summary>
	static IntPtr sStaticGDNInProgress_jfieldId;

	/// <summary>
	/// Holds the class reference that JNIEnv.FindClass fills on the first read of class_ref and
	/// reuses afterwards. Every ID lookup and every static call in this wrapper goes through it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		// The name must match the Java class exactly, including the lower-case "veltaVo". A
		// mismatch makes every member of this wrapper fail on first use.
		get { return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/veltaVo", ref java_class_handle); }
	}

	/// <summary>
	/// This is the Java class that the nonvirtual branches of the instance methods call into.
	/// Returning veltaVo means that when a subclass calls a base method, it runs this class's Java
	/// implementation.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Each instance method compares this with GetType(). Equal means the object is exactly this
	/// wrapper type, so an ordinary virtual Java call is made; any other type is a managed subclass
	/// and takes the nonvirtual path.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (VeltaVo); }
	}

	/// <summary>
	/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
	/// takes ownership of the given reference or only borrows it.
	/// </summary>
	protected VeltaVo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Constructor method ID. It is looked up only on the exact-type path below and kept for later
	/// constructions.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/constructor[@name='veltaVo' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	protected VeltaVo ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when this managed object is being created for a Java instance that
		// exists, so returning here prevents a second Java object from being made.
		if (Handle != IntPtr.Zero)
			return;

		// A managed subclass needs a Java instance of its own generated Java type, not of
		// veltaVo. Only then do Java calls on it reach the managed overrides through the n_
		// callbacks.
		if (GetType () != typeof (VeltaVo)) {
			// StartCreateInstance allocates the Java object, and SetHandle binds it to this
			// managed object before FinishCreateInstance runs the Java constructor. Because of
			// this order, a call from that constructor back into an overridden method can already
			// find this managed object.
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		// This is reached only when the exact type is VeltaVo. The class is abstract, so in
		// practice a subclass takes the earlier branch.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		// Same two-step creation, using the constructor ID of veltaVo itself rather than the
		// type-based lookup used in the subclass branch.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Cached delegate for the callback below. It is made once and reused, and the static field
	/// keeps it alive while Java may still call it.
	/// </summary>
	static Delegate cb_getMTSEnvironment;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on MTSEnvironment. When native methods are registered for a
	/// managed subclass's Java type, the delegate returned here becomes the native implementation
	/// of getMTSEnvironment.
	/// </summary>
	static Delegate GetGetMTSEnvironmentHandler ()
	{
		if (cb_getMTSEnvironment == null)
			cb_getMTSEnvironment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMTSEnvironment);
		return cb_getMTSEnvironment;
	}

	/// <summary>
	/// Entry point for Java calls to getMTSEnvironment on a managed subclass. The this reference
	/// belongs to the Java caller, hence DoNotTransfer. The override's string is copied into a new
	/// Java string that is handed back as the return value.
	/// </summary>
	static IntPtr n_GetMTSEnvironment (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.MTSEnvironment);
	}
#pragma warning restore 0169

	static IntPtr id_getMTSEnvironment;
	/// <summary>
	/// Protected and read-only. A subclass can override the getter, and Java callers then reach
	/// that override through n_GetMTSEnvironment.
	/// </summary>
	protected virtual string MTSEnvironment {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='getMTSEnvironment' and count(parameter)=0]"
		[Register ("getMTSEnvironment", "()Ljava/lang/String;", "GetGetMTSEnvironmentHandler")]
		get {
			if (id_getMTSEnvironment == IntPtr.Zero)
				id_getMTSEnvironment = JNIEnv.GetMethodID (class_ref, "getMTSEnvironment", "()Ljava/lang/String;");

			// Exact type: virtual Java call. For a subclass, a virtual call would land in the
			// subclass's own Java method, which leads back into the managed override and, if that
			// override calls base, into endless recursion. The nonvirtual call against
			// ThresholdClass runs the Java implementation instead. In that branch the method ID is
			// looked up on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMTSEnvironment), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMTSEnvironment", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='destroy' and count(parameter)=0]"
	[Register ("destroy", "()V", "")]
	public static void Destroy ()
	{
		// This static method has an empty handler in Register and cannot be overridden. It calls
		// the Java class directly, with no type check and no instance.
		if (id_destroy == IntPtr.Zero)
			id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
		JNIEnv.CallStaticVoidMethod  (class_ref, id_destroy);
	}

	static IntPtr id_destroy;

	/// <summary>
	/// Cached delegate for n_EventShouldBeThrottled_Z. The _Z suffix follows the boolean parameter
	/// in the JNI signature (Z)Z.
	/// </summary>
	static Delegate cb_eventShouldBeThrottled_Z;
#pragma warning disable 0169
	static Delegate GetEventShouldBeThrottled_ZHandler ()
	{
		if (cb_eventShouldBeThrottled_Z == null)
			cb_eventShouldBeThrottled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_EventShouldBeThrottled_Z);
		return cb_eventShouldBeThrottled_Z;
	}

	/// <summary>
	/// The Java boolean arrives already converted to bool, and the override's bool goes back as the
	/// JNI return value unchanged.
	/// </summary>
	static bool n_EventShouldBeThrottled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.EventShouldBeThrottled (p0);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_eventShouldBeThrottled_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='eventShouldBeThrottled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("eventShouldBeThrottled", "(Z)Z", "GetEventShouldBeThrottled_ZHandler")]
	public virtual unsafe bool EventShouldBeThrottled (bool p0)
	{
		// The method ID is resolved against class_ref, so it serves the virtual-call branch. The
		// nonvirtual branch resolves its own ID against ThresholdClass.
		if (id_eventShouldBeThrottled_Z == IntPtr.Zero)
			id_eventShouldBeThrottled_Z = JNIEnv.GetMethodID (class_ref, "eventShouldBeThrottled", "(Z)Z");

		// stackalloc places the argument array on this method's stack frame. It needs no freeing
		// and lives only until the call returns. Its length must equal the parameter count in the
		// signature, here one.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);

		// A call through this path for true passes JValue(true) in slot 0, and the Java method's
		// boolean result is returned as is.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod (Handle, id_eventShouldBeThrottled_Z, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eventShouldBeThrottled", "(Z)Z"), __args);
	}

	/// <summary>
	/// Cached delegate for the Java method incrementGDNFeatureTapCount, created on first request.
	/// </summary>
	static Delegate cb_incrementGDNFeatureTapCount;
#pragma warning disable 0169
	static Delegate GetIncrementGDNFeatureTapCountHandler ()
	{
		if (cb_incrementGDNFeatureTapCount == null)
			cb_incrementGDNFeatureTapCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementGDNFeatureTapCount);
		return cb_incrementGDNFeatureTapCount;
	}

	/// <summary>
	/// Forwards a Java call to the C# override. No arguments or return value need converting, so
	/// only the this reference is wrapped.
	/// </summary>
	static void n_IncrementGDNFeatureTapCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.IncrementGDNFeatureTapCount ();
	}
#pragma warning restore 0169

	static IntPtr id_incrementGDNFeatureTapCount;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='incrementGDNFeatureTapCount' and count(parameter)=0]"
	[Register ("incrementGDNFeatureTapCount", "()V", "GetIncrementGDNFeatureTapCountHandler")]
	public virtual void IncrementGDNFeatureTapCount ()
	{
		// No arguments, so no JValue array is built and the call passes only the handle and method
		// ID.
		if (id_incrementGDNFeatureTapCount == IntPtr.Zero)
			id_incrementGDNFeatureTapCount = JNIEnv.GetMethodID (class_ref, "incrementGDNFeatureTapCount", "()V");

		// Same exact-type versus subclass choice as in MTSEnvironment. A subclass override that
		// calls base reaches the Java code through the nonvirtual branch.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_incrementGDNFeatureTapCount);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementGDNFeatureTapCount", "()V"));
	}

	/// <summary>
	/// Cached delegate for incrementGDNIconTapCount.
	/// </summary>
	static Delegate cb_incrementGDNIconTapCount;
#pragma warning disable 0169
	static Delegate GetIncrementGDNIconTapCountHandler ()
	{
		if (cb_incrementGDNIconTapCount == null)
			cb_incrementGDNIconTapCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementGDNIconTapCount);
		return cb_incrementGDNIconTapCount;
	}

	static void n_IncrementGDNIconTapCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.IncrementGDNIconTapCount ();
	}
#pragma warning restore 0169

	static IntPtr id_incrementGDNIconTapCount;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='incrementGDNIconTapCount' and count(parameter)=0]"
	[Register ("incrementGDNIconTapCount", "()V", "GetIncrementGDNIconTapCountHandler")]
	public virtual void IncrementGDNIconTapCount ()
	{
		// Lazy method ID for incrementGDNIconTapCount, with signature ()V.
		if (id_incrementGDNIconTapCount == IntPtr.Zero)
			id_incrementGDNIconTapCount = JNIEnv.GetMethodID (class_ref, "incrementGDNIconTapCount", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_incrementGDNIconTapCount);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementGDNIconTapCount", "()V"));
	}

	/// <summary>
	/// Cached delegate for incrementGDNTabTapCount.
	/// </summary>
	static Delegate cb_incrementGDNTabTapCount;
#pragma warning disable 0169
	static Delegate GetIncrementGDNTabTapCountHandler ()
	{
		if (cb_incrementGDNTabTapCount == null)
			cb_incrementGDNTabTapCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementGDNTabTapCount);
		return cb_incrementGDNTabTapCount;
	}

	static void n_IncrementGDNTabTapCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.IncrementGDNTabTapCount ();
	}
#pragma warning restore 0169

	static IntPtr id_incrementGDNTabTapCount;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='incrementGDNTabTapCount' and count(parameter)=0]"
	[Register ("incrementGDNTabTapCount", "()V", "GetIncrementGDNTabTapCountHandler")]
	public virtual void IncrementGDNTabTapCount ()
	{
		// Lazy method ID for incrementGDNTabTapCount, with signature ()V.
		if (id_incrementGDNTabTapCount == IntPtr.Zero)
			id_incrementGDNTabTapCount = JNIEnv.GetMethodID (class_ref, "incrementGDNTabTapCount", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_incrementGDNTabTapCount);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incrementGDNTabTapCount", "()V"));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='initialize' and count(parameter)=0]"
	[Register ("initialize", "()V", "")]
	public static void Initialize ()
	{
		// Static entry point with no instance involved. The Java class is resolved through
		// class_ref on the first call.
		if (id_initialize == IntPtr.Zero)
			id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
		JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
	}

	static IntPtr id_initialize;

	/// <summary>
	/// Cached delegate for logCustomEvent. The suffix spells out the String and Hashtable
	/// parameters of its signature.
	/// </summary>
	static Delegate cb_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_;
#pragma warning disable 0169
	static Delegate GetLogCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_Handler ()
	{
		if (cb_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_ == null)
			cb_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_);
		return cb_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_;
	}

	/// <summary>
	/// Both arguments are references owned by the Java caller, so they are wrapped with
	/// DoNotTransfer and never deleted here. The Hashtable may come back as an existing managed
	/// wrapper or as a new one.
	/// </summary>
	static void n_LogCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LogCustomEvent (p0, p1);
	}
#pragma warning restore 0169

	static IntPtr id_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logCustomEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Hashtable']]"
	[Register ("logCustomEvent", "(Ljava/lang/String;Ljava/util/Hashtable;)V", "GetLogCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_Handler")]
	public virtual unsafe void LogCustomEvent (string p0, global::Java.Util.Hashtable p1)
	{
		if (id_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
			id_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "logCustomEvent", "(Ljava/lang/String;Ljava/util/Hashtable;)V");
		// The C# string is copied into a new Java string held as a local reference, which the
		// finally block deletes. A null p0 gives a zero handle, so Java receives null. p1 needs no
		// such step because JValue uses the Hashtable's existing handle.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Slot 0 holds the string handle and slot 1 the Hashtable, in the order of
			// (Ljava/lang/String;Ljava/util/Hashtable;)V. Swapping them would pass the wrong types
			// to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logCustomEvent_Ljava_lang_String_Ljava_util_Hashtable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logCustomEvent", "(Ljava/lang/String;Ljava/util/Hashtable;)V"), __args);
		} finally {
			// Released whether or not the Java call threw, so a failing call does not leave the
			// string's local reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cached delegate for logEvent, the one-string variant of event logging.
	/// </summary>
	static Delegate cb_logEvent_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetLogEvent_Ljava_lang_String_Handler ()
	{
		if (cb_logEvent_Ljava_lang_String_ == null)
			cb_logEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_);
		return cb_logEvent_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the borrowed Java string to a C# string before calling the override. The Java
	/// reference itself stays owned by the caller.
	/// </summary>
	static void n_LogEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LogEvent (p0);
	}
#pragma warning restore 0169

	static IntPtr id_logEvent_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
	public virtual unsafe void LogEvent (string p0)
	{
		if (id_logEvent_Ljava_lang_String_ == IntPtr.Zero)
			id_logEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;)V");
		// Same string handling as LogCustomEvent: a new local reference is made here and deleted
		// in finally.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logEvent_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logEvent", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cached delegate for logGenericError, which has the same parameter shape as logCustomEvent.
	/// </summary>
	static Delegate cb_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_;
#pragma warning disable 0169
	static Delegate GetLogGenericError_Ljava_lang_String_Ljava_util_Hashtable_Handler ()
	{
		if (cb_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_ == null)
			cb_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogGenericError_Ljava_lang_String_Ljava_util_Hashtable_);
		return cb_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_;
	}

	/// <summary>
	/// Unpacks the String and Hashtable arguments exactly as n_LogCustomEvent does, then calls the
	/// override.
	/// </summary>
	static void n_LogGenericError_Ljava_lang_String_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LogGenericError (p0, p1);
	}
#pragma warning restore 0169

	static IntPtr id_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logGenericError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Hashtable']]"
	[Register ("logGenericError", "(Ljava/lang/String;Ljava/util/Hashtable;)V", "GetLogGenericError_Ljava_lang_String_Ljava_util_Hashtable_Handler")]
	public virtual unsafe void LogGenericError (string p0, global::Java.Util.Hashtable p1)
	{
		if (id_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
			id_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "logGenericError", "(Ljava/lang/String;Ljava/util/Hashtable;)V");
		// Only the string argument needs a new Java reference. The Hashtable is passed by its
		// handle.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logGenericError_Ljava_lang_String_Ljava_util_Hashtable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logGenericError", "(Ljava/lang/String;Ljava/util/Hashtable;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cached delegate for logInstallEvent.
	/// </summary>
	static Delegate cb_logInstallEvent;
#pragma warning disable 0169
	static Delegate GetLogInstallEventHandler ()
	{
		if (cb_logInstallEvent == null)
			cb_logInstallEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogInstallEvent);
		return cb_logInstallEvent;
	}

	static void n_LogInstallEvent (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.LogInstallEvent ();
	}
#pragma warning restore 0169

	static IntPtr id_logInstallEvent;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logInstallEvent' and count(parameter)=0]"
	[Register ("logInstallEvent", "()V", "GetLogInstallEventHandler")]
	public virtual void LogInstallEvent ()
	{
		// Lazy method ID for the no-argument logInstallEvent.
		if (id_logInstallEvent == IntPtr.Zero)
			id_logInstallEvent = JNIEnv.GetMethodID (class_ref, "logInstallEvent", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_logInstallEvent);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logInstallEvent", "()V"));
	}

	/// <summary>
	/// Cached delegate for logPurchaseError. Its suffix IIILjava_lang_String_Ljava_lang_String_
	/// follows three ints and two strings.
	/// </summary>
	static Delegate cb_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetLogPurchaseError_IIILjava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_ == null)
			cb_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_LogPurchaseError_IIILjava_lang_String_Ljava_lang_String_);
		return cb_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// The ints arrive as plain values. Only the two strings need converting, each with
	/// DoNotTransfer because the caller owns them.
	/// </summary>
	static void n_LogPurchaseError_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
		__this.LogPurchaseError (p0, p1, p2, p3, p4);
	}
#pragma warning restore 0169

	static IntPtr id_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logPurchaseError' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
	[Register ("logPurchaseError", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetLogPurchaseError_IIILjava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void LogPurchaseError (int p0, int p1, int p2, string p3, string p4)
	{
		if (id_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logPurchaseError", "(IIILjava/lang/String;Ljava/lang/String;)V");
		// Both C# strings are copied into Java strings before the try, and both local references
		// are deleted in finally.
		IntPtr native_p3 = JNIEnv.NewString (p3);
		IntPtr native_p4 = JNIEnv.NewString (p4);
		try {
			// Slot order must follow (IIILjava/lang/String;Ljava/lang/String;)V. For example,
			// LogPurchaseError(1, 2, 3, "a", "b") puts 1, 2, 3 in slots 0, 1, 2 and the handles of
			// new Java strings for "a" and "b" in slots 3 and 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logPurchaseError_IIILjava_lang_String_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logPurchaseError", "(IIILjava/lang/String;Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}
	}

	/// <summary>
	/// Cached delegate for logTracking, which takes one object parameter.
	/// </summary>
	static Delegate cb_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_;
#pragma warning disable 0169
	static Delegate GetLogTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_Handler ()
	{
		if (cb_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_ == null)
			cb_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_);
		return cb_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_;
	}

	static void n_LogTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java argument is wrapped as LorvozaStandardParams, and that managed type is what the
		// override receives.
		global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LogTracking (p0);
	}
#pragma warning restore 0169

	static IntPtr id_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='logTracking' and count(parameter)=1 and parameter[1][@type='bfgStandardParams']]"
	[Register ("logTracking", "(Lcom/dalrivel/belvadex/veltavo/bfgStandardParams;)V", "GetLogTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_Handler")]
	public virtual unsafe void LogTracking (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams p0)
	{
		// The JNI signature names the Java class bfgStandardParams, not the managed type name. It
		// must match the Java declaration character for character, or GetMethodID fails.
		if (id_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_ == IntPtr.Zero)
			id_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_ = JNIEnv.GetMethodID (class_ref, "logTracking", "(Lcom/dalrivel/belvadex/veltavo/bfgStandardParams;)V");

		JValue* __args = stackalloc JValue [1];
		// JValue takes the existing handle of p0, so no local reference is created and nothing
		// needs releasing afterwards.
		__args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_logTracking_Lcom_dalrivel_belvadex_veltavo_bfgStandardParams_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logTracking", "(Lcom/dalrivel/belvadex/veltavo/bfgStandardParams;)V"), __args);
	}

	/// <summary>
	/// Cached delegate for recordGDNDynamicShown.
	/// </summary>
	static Delegate cb_recordGDNDynamicShown;
#pragma warning disable 0169
	static Delegate GetRecordGDNDynamicShownHandler ()
	{
		if (cb_recordGDNDynamicShown == null)
			cb_recordGDNDynamicShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordGDNDynamicShown);
		return cb_recordGDNDynamicShown;
	}

	static void n_RecordGDNDynamicShown (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RecordGDNDynamicShown ();
	}
#pragma warning restore 0169

	static IntPtr id_recordGDNDynamicShown;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='recordGDNDynamicShown' and count(parameter)=0]"
	[Register ("recordGDNDynamicShown", "()V", "GetRecordGDNDynamicShownHandler")]
	public virtual void RecordGDNDynamicShown ()
	{
		// Lazy method ID for recordGDNDynamicShown, with signature ()V.
		if (id_recordGDNDynamicShown == IntPtr.Zero)
			id_recordGDNDynamicShown = JNIEnv.GetMethodID (class_ref, "recordGDNDynamicShown", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_recordGDNDynamicShown);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordGDNDynamicShown", "()V"));
	}

	/// <summary>
	/// Cached delegate for recordGDNNoInternet.
	/// </summary>
	static Delegate cb_recordGDNNoInternet;
#pragma warning disable 0169
	static Delegate GetRecordGDNNoInternetHandler ()
	{
		if (cb_recordGDNNoInternet == null)
			cb_recordGDNNoInternet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordGDNNoInternet);
		return cb_recordGDNNoInternet;
	}

	static void n_RecordGDNNoInternet (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RecordGDNNoInternet ();
	}
#pragma warning restore 0169

	static IntPtr id_recordGDNNoInternet;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='recordGDNNoInternet' and count(parameter)=0]"
	[Register ("recordGDNNoInternet", "()V", "GetRecordGDNNoInternetHandler")]
	public virtual void RecordGDNNoInternet ()
	{
		// Lazy method ID for recordGDNNoInternet.
		if (id_recordGDNNoInternet == IntPtr.Zero)
			id_recordGDNNoInternet = JNIEnv.GetMethodID (class_ref, "recordGDNNoInternet", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_recordGDNNoInternet);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordGDNNoInternet", "()V"));
	}

	/// <summary>
	/// Cached delegate for recordGDNNotShown.
	/// </summary>
	static Delegate cb_recordGDNNotShown;
#pragma warning disable 0169
	static Delegate GetRecordGDNNotShownHandler ()
	{
		if (cb_recordGDNNotShown == null)
			cb_recordGDNNotShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordGDNNotShown);
		return cb_recordGDNNotShown;
	}

	static void n_RecordGDNNotShown (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RecordGDNNotShown ();
	}
#pragma warning restore 0169

	static IntPtr id_recordGDNNotShown;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='recordGDNNotShown' and count(parameter)=0]"
	[Register ("recordGDNNotShown", "()V", "GetRecordGDNNotShownHandler")]
	public virtual void RecordGDNNotShown ()
	{
		// Lazy method ID for recordGDNNotShown.
		if (id_recordGDNNotShown == IntPtr.Zero)
			id_recordGDNNotShown = JNIEnv.GetMethodID (class_ref, "recordGDNNotShown", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_recordGDNNotShown);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordGDNNotShown", "()V"));
	}

	/// <summary>
	/// Cached delegate for recordGDNStaticShown.
	/// </summary>
	static Delegate cb_recordGDNStaticShown;
#pragma warning disable 0169
	static Delegate GetRecordGDNStaticShownHandler ()
	{
		if (cb_recordGDNStaticShown == null)
			cb_recordGDNStaticShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordGDNStaticShown);
		return cb_recordGDNStaticShown;
	}

	static void n_RecordGDNStaticShown (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RecordGDNStaticShown ();
	}
#pragma warning restore 0169

	static IntPtr id_recordGDNStaticShown;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='recordGDNStaticShown' and count(parameter)=0]"
	[Register ("recordGDNStaticShown", "()V", "GetRecordGDNStaticShownHandler")]
	public virtual void RecordGDNStaticShown ()
	{
		// Lazy method ID for recordGDNStaticShown.
		if (id_recordGDNStaticShown == IntPtr.Zero)
			id_recordGDNStaticShown = JNIEnv.GetMethodID (class_ref, "recordGDNStaticShown", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_recordGDNStaticShown);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordGDNStaticShown", "()V"));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='resetGDNCounters' and count(parameter)=0]"
	[Register ("resetGDNCounters", "()V", "")]
	public static void ResetGDNCounters ()
	{
		// Static and not overridable, like Initialize and Destroy. It acts on the Java class as a
		// whole rather than on an instance.
		if (id_resetGDNCounters == IntPtr.Zero)
			id_resetGDNCounters = JNIEnv.GetStaticMethodID (class_ref, "resetGDNCounters", "()V");
		JNIEnv.CallStaticVoidMethod  (class_ref, id_resetGDNCounters);
	}

	static IntPtr id_resetGDNCounters;

	/// <summary>
	/// Cached delegate for sendSessionEnd.
	/// </summary>
	static Delegate cb_sendSessionEnd;
#pragma warning disable 0169
	static Delegate GetSendSessionEndHandler ()
	{
		if (cb_sendSessionEnd == null)
			cb_sendSessionEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendSessionEnd);
		return cb_sendSessionEnd;
	}

	static void n_SendSessionEnd (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SendSessionEnd ();
	}
#pragma warning restore 0169

	static IntPtr id_sendSessionEnd;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='sendSessionEnd' and count(parameter)=0]"
	[Register ("sendSessionEnd", "()V", "GetSendSessionEndHandler")]
	public virtual void SendSessionEnd ()
	{
		// Lazy method ID for sendSessionEnd.
		if (id_sendSessionEnd == IntPtr.Zero)
			id_sendSessionEnd = JNIEnv.GetMethodID (class_ref, "sendSessionEnd", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_sendSessionEnd);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSessionEnd", "()V"));
	}

	/// <summary>
	/// Cached delegate for sendSessionStartEvent.
	/// </summary>
	static Delegate cb_sendSessionStartEvent;
#pragma warning disable 0169
	static Delegate GetSendSessionStartEventHandler ()
	{
		if (cb_sendSessionStartEvent == null)
			cb_sendSessionStartEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendSessionStartEvent);
		return cb_sendSessionStartEvent;
	}

	static void n_SendSessionStartEvent (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SendSessionStartEvent ();
	}
#pragma warning restore 0169

	static IntPtr id_sendSessionStartEvent;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='sendSessionStartEvent' and count(parameter)=0]"
	[Register ("sendSessionStartEvent", "()V", "GetSendSessionStartEventHandler")]
	public virtual void SendSessionStartEvent ()
	{
		// Lazy method ID for sendSessionStartEvent.
		if (id_sendSessionStartEvent == IntPtr.Zero)
			id_sendSessionStartEvent = JNIEnv.GetMethodID (class_ref, "sendSessionStartEvent", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_sendSessionStartEvent);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSessionStartEvent", "()V"));
	}

	/// <summary>
	/// Cached delegate for sendSurveyData. Its suffix ZZZLjava_lang_String_ follows three booleans
	/// and one string.
	/// </summary>
	static Delegate cb_sendSurveyData_ZZZLjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSendSurveyData_ZZZLjava_lang_String_Handler ()
	{
		if (cb_sendSurveyData_ZZZLjava_lang_String_ == null)
			cb_sendSurveyData_ZZZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool, IntPtr>) n_SendSurveyData_ZZZLjava_lang_String_);
		return cb_sendSurveyData_ZZZLjava_lang_String_;
	}

	/// <summary>
	/// The three booleans arrive as plain values. Only the string is converted, and it is borrowed
	/// from the caller.
	/// </summary>
	static void n_SendSurveyData_ZZZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2, IntPtr native_p3)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.SendSurveyData (p0, p1, p2, p3);
	}
#pragma warning restore 0169

	static IntPtr id_sendSurveyData_ZZZLjava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='sendSurveyData' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
	[Register ("sendSurveyData", "(ZZZLjava/lang/String;)V", "GetSendSurveyData_ZZZLjava_lang_String_Handler")]
	public virtual unsafe void SendSurveyData (bool p0, bool p1, bool p2, string p3)
	{
		if (id_sendSurveyData_ZZZLjava_lang_String_ == IntPtr.Zero)
			id_sendSurveyData_ZZZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendSurveyData", "(ZZZLjava/lang/String;)V");
		IntPtr native_p3 = JNIEnv.NewString (p3);
		try {
			// The booleans go in slots 0 to 2 and the string handle in slot 3, matching
			// (ZZZLjava/lang/String;)V. The string's local reference is deleted in finally.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendSurveyData_ZZZLjava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSurveyData", "(ZZZLjava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	/// <summary>
	/// Cached delegate for setDynamicInProgress.
	/// </summary>
	static Delegate cb_setDynamicInProgress;
#pragma warning disable 0169
	static Delegate GetSetDynamicInProgressHandler ()
	{
		if (cb_setDynamicInProgress == null)
			cb_setDynamicInProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDynamicInProgress);
		return cb_setDynamicInProgress;
	}

	static void n_SetDynamicInProgress (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetDynamicInProgress ();
	}
#pragma warning restore 0169

	static IntPtr id_setDynamicInProgress;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='setDynamicInProgress' and count(parameter)=0]"
	[Register ("setDynamicInProgress", "()V", "GetSetDynamicInProgressHandler")]
	public virtual void SetDynamicInProgress ()
	{
		// Lazy method ID for setDynamicInProgress. Despite the name, this method takes no
		// argument.
		if (id_setDynamicInProgress == IntPtr.Zero)
			id_setDynamicInProgress = JNIEnv.GetMethodID (class_ref, "setDynamicInProgress", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setDynamicInProgress);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDynamicInProgress", "()V"));
	}

	/// <summary>
	/// Cached delegate for setGDNDynamicResponseCode, which takes one int.
	/// </summary>
	static Delegate cb_setGDNDynamicResponseCode_I;
#pragma warning disable 0169
	static Delegate GetSetGDNDynamicResponseCode_IHandler ()
	{
		if (cb_setGDNDynamicResponseCode_I == null)
			cb_setGDNDynamicResponseCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGDNDynamicResponseCode_I);
		return cb_setGDNDynamicResponseCode_I;
	}

	static void n_SetGDNDynamicResponseCode_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetGDNDynamicResponseCode (p0);
	}
#pragma warning restore 0169

	static IntPtr id_setGDNDynamicResponseCode_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='setGDNDynamicResponseCode' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setGDNDynamicResponseCode", "(I)V", "GetSetGDNDynamicResponseCode_IHandler")]
	public virtual unsafe void SetGDNDynamicResponseCode (int p0)
	{
		if (id_setGDNDynamicResponseCode_I == IntPtr.Zero)
			id_setGDNDynamicResponseCode_I = JNIEnv.GetMethodID (class_ref, "setGDNDynamicResponseCode", "(I)V");

		// A one-slot argument array carrying the int passed by value. Nothing needs releasing
		// after the call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setGDNDynamicResponseCode_I, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGDNDynamicResponseCode", "(I)V"), __args);
	}

	/// <summary>
	/// Cached delegate for setGDNStaticResponseCode.
	/// </summary>
	static Delegate cb_setGDNStaticResponseCode_I;
#pragma warning disable 0169
	static Delegate GetSetGDNStaticResponseCode_IHandler ()
	{
		if (cb_setGDNStaticResponseCode_I == null)
			cb_setGDNStaticResponseCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGDNStaticResponseCode_I);
		return cb_setGDNStaticResponseCode_I;
	}

	static void n_SetGDNStaticResponseCode_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetGDNStaticResponseCode (p0);
	}
#pragma warning restore 0169

	static IntPtr id_setGDNStaticResponseCode_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='setGDNStaticResponseCode' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setGDNStaticResponseCode", "(I)V", "GetSetGDNStaticResponseCode_IHandler")]
	public virtual unsafe void SetGDNStaticResponseCode (int p0)
	{
		if (id_setGDNStaticResponseCode_I == IntPtr.Zero)
			id_setGDNStaticResponseCode_I = JNIEnv.GetMethodID (class_ref, "setGDNStaticResponseCode", "(I)V");

		// Same single-int argument setup as SetGDNDynamicResponseCode.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setGDNStaticResponseCode_I, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGDNStaticResponseCode", "(I)V"), __args);
	}

	/// <summary>
	/// Cached delegate for setStaticInProgress.
	/// </summary>
	static Delegate cb_setStaticInProgress;
#pragma warning disable 0169
	static Delegate GetSetStaticInProgressHandler ()
	{
		if (cb_setStaticInProgress == null)
			cb_setStaticInProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetStaticInProgress);
		return cb_setStaticInProgress;
	}

	static void n_SetStaticInProgress (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetStaticInProgress ();
	}
#pragma warning restore 0169

	static IntPtr id_setStaticInProgress;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='setStaticInProgress' and count(parameter)=0]"
	[Register ("setStaticInProgress", "()V", "GetSetStaticInProgressHandler")]
	public virtual void SetStaticInProgress ()
	{
		// Lazy method ID for setStaticInProgress, with signature ()V.
		if (id_setStaticInProgress == IntPtr.Zero)
			id_setStaticInProgress = JNIEnv.GetMethodID (class_ref, "setStaticInProgress", "()V");

		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_setStaticInProgress);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStaticInProgress", "()V"));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='sharedInstance' and count(parameter)=0]"
	[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/veltaVo;", "")]
	public static global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo SharedInstance ()
	{
		if (id_sharedInstance == IntPtr.Zero)
			id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/veltaVo;");
		// CallStaticObjectMethod returns a local reference. GetObject with TransferLocalRef reuses
		// the managed wrapper already registered for that Java object if there is one, otherwise
		// it makes a new one, and in both cases it releases the local reference. A null Java
		// result gives null.
		return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
	}

	static IntPtr id_sharedInstance;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVo']/method[@name='urlForEndpoint' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("urlForEndpoint", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string UrlForEndpoint (string p0, string p1)
	{
		if (id_urlForEndpoint_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_urlForEndpoint_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "urlForEndpoint", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
		// Both arguments are copied into new Java strings as local references. The finally block
		// deletes them once the call is done.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The Java return string is read into a C# string, and its local reference is released
			// through TransferLocalRef. A null Java result yields null.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_urlForEndpoint_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Static method ID for urlForEndpoint, looked up on first call.
	/// </summary>
	static IntPtr id_urlForEndpoint_Ljava_lang_String_Ljava_lang_String_;
	}
}
