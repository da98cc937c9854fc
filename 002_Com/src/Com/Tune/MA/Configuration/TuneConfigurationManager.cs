/*
 * Exposes the Java class com/tune/ma/configuration/TuneConfigurationManager and its nested
 * runnable GetConfigurationTask to managed code through JNI. Each managed property or method
 * resolves its Java method ID once into a static field. It then calls the Java method on this
 * object's Handle: a virtual call when the object is exactly this type, or a nonvirtual call on
 * ThresholdClass when it is a managed subclass. In the other direction, each Java method has a
 * cached delegate and an n_ callback that finds the managed peer and calls the virtual member, so
 * managed overrides run when Java calls them. Strings and lists are converted at the boundary, and
 * every static cache is shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']"
	[global::Android.Runtime.Register ("com/tune/ma/configuration/TuneConfigurationManager", DoNotGenerateAcw=true)]
	public class TuneConfigurationManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in through its ref argument.
		/// It stays IntPtr.Zero until class_ref is first read; after that, each lookup reuses it
		/// instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and nonvirtual call in this class goes through this getter, so
		/// the Java class is resolved on first use rather than when the managed type loads. The
		/// string is the slash-separated JNI form of the Java class name and must match the Java
		/// side exactly for FindClass to succeed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/configuration/TuneConfigurationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual branches below call when
		/// the running object is a managed subclass rather than this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member below compares GetType() with this value. If they are equal, the object is
		/// a plain TuneConfigurationManager and an ordinary virtual JNI call is correct; any
		/// subclass is sent down the nonvirtual path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneConfigurationManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the base class whether it takes over the JNI reference in javaReference or must
		/// make its own. The runtime uses this form when a Java reference has to appear as a
		/// managed object.
		/// </summary>
		protected TuneConfigurationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the two-argument Java constructor. It is filled in the first
		/// time this exact type is constructed directly and then reused by every later instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_tune_ma_configuration_TuneConfiguration_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/constructor[@name='TuneConfigurationManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.tune.ma.configuration.TuneConfiguration']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/tune/ma/configuration/TuneConfiguration;)V", "")]
		public unsafe TuneConfigurationManager (global::Android.Content.Context p0, global::Com.Tune.MA.Configuration.TuneConfiguration p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, the Java side has created
			// this instance and is activating its managed peer. Creating a second Java object here
			// would leave the managed peer tied to the wrong instance, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature for a Context followed by a TuneConfiguration, returning void. Both
			// construction paths below pass it so the Java constructor that runs is the one taking
			// exactly these two arguments in this order.
			const string __id = "(Landroid/content/Context;Lcom/tune/ma/configuration/TuneConfiguration;)V";
			try {
				// The argument buffer is stack memory that only has to live until the JNI calls in
				// this block return. Slot 0 holds p0 and slot 1 holds p1, matching the parameter
				// order in the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs a Java object of its own Java-side class rather than a
				// bare TuneConfigurationManager. Creation therefore goes by the managed type plus
				// the signature string, and FinishCreateInstance then runs the Java constructor
				// with the same two arguments.
				if (GetType () != typeof (TuneConfigurationManager)) {
					// TransferLocalRef hands the new local reference to this object, which owns it
					// from then on; the exact-type path below uses the same ownership rule.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// For the exact type, the constructor's method ID is looked up against class_ref
				// only once and cached for later constructions.
				if (id_ctor_Landroid_content_Context_Lcom_tune_ma_configuration_TuneConfiguration_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_tune_ma_configuration_TuneConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/tune/ma/configuration/TuneConfiguration;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_tune_ma_configuration_TuneConfiguration_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor body runs only in this second step, after SetHandle has
				// bound the new Java object to this managed instance. Code in the Java constructor
				// that calls back into managed code therefore finds a peer that is already linked.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_tune_ma_configuration_TuneConfiguration_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate through which Java reaches n_GetAnalyticsDispatchPeriod. It stays
		/// null until the handler below is first requested, after which the same delegate is
		/// reused.
		/// </summary>
		static Delegate cb_getAnalyticsDispatchPeriod;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AnalyticsDispatchPeriod names this method. When a managed
		/// subclass overrides the property, the runtime finds it by that name and binds the
		/// returned delegate as the native implementation of getAnalyticsDispatchPeriod in the
		/// subclass's Java class.
		/// </summary>
		static Delegate GetGetAnalyticsDispatchPeriodHandler ()
		{
			if (cb_getAnalyticsDispatchPeriod == null)
				cb_getAnalyticsDispatchPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsDispatchPeriod);
			return cb_getAnalyticsDispatchPeriod;
		}

		/// <summary>
		/// Java calls arrive here with the JNI environment and a reference to the Java object.
		/// GetObject finds the managed peer without taking ownership, because that reference
		/// belongs to the caller. Reading the virtual property then runs any managed override, and
		/// the int goes back to Java unchanged.
		/// </summary>
		static int n_GetAnalyticsDispatchPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnalyticsDispatchPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAnalyticsDispatchPeriod with signature ()I, meaning no arguments and an
		/// int result. It is resolved against class_ref on first read and shared by all instances.
		/// </summary>
		static IntPtr id_getAnalyticsDispatchPeriod;
		/// <summary>
		/// The value is not stored on the managed side. Each read makes a fresh JNI call, so it
		/// always reports what the Java object answers at that moment.
		/// </summary>
		public virtual unsafe int AnalyticsDispatchPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getAnalyticsDispatchPeriod' and count(parameter)=0]"
			[Register ("getAnalyticsDispatchPeriod", "()I", "GetGetAnalyticsDispatchPeriodHandler")]
			get {
				if (id_getAnalyticsDispatchPeriod == IntPtr.Zero)
					id_getAnalyticsDispatchPeriod = JNIEnv.GetMethodID (class_ref, "getAnalyticsDispatchPeriod", "()I");
				try {
					// Guards against recursion. If a managed subclass overrides this property, its
					// Java peer's getAnalyticsDispatchPeriod calls back into managed code, so a
					// virtual call from here would re-enter the override. The else branch calls
					// the ThresholdClass implementation nonvirtually and looks that method ID up
					// on every call rather than using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsDispatchPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsDispatchPeriod", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the string-returning callback. In the Func shape, the last IntPtr is
		/// the Java string reference handed back to the caller.
		/// </summary>
		static Delegate cb_getAnalyticsHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Bound only when a managed subclass overrides AnalyticsHostPort; the name must stay
		/// identical to the third argument of that property's Register attribute, or binding fails.
		/// </summary>
		static Delegate GetGetAnalyticsHostPortHandler ()
		{
			if (cb_getAnalyticsHostPort == null)
				cb_getAnalyticsHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsHostPort);
			return cb_getAnalyticsHostPort;
		}

		/// <summary>
		/// Converts the managed string, which may come from a subclass override, into a new Java
		/// string with JNIEnv.NewString. That new local reference is what the Java caller receives
		/// as the method's return value.
		/// </summary>
		static IntPtr n_GetAnalyticsHostPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AnalyticsHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAnalyticsHostPort. Its signature ()Ljava/lang/String; declares an
		/// object result, so the call below uses the Object variant of the JNI call functions.
		/// </summary>
		static IntPtr id_getAnalyticsHostPort;
		/// <summary>
		/// Returns a managed copy of the text each time, made from the Java string returned by
		/// getAnalyticsHostPort.
		/// </summary>
		public virtual unsafe string AnalyticsHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getAnalyticsHostPort' and count(parameter)=0]"
			[Register ("getAnalyticsHostPort", "()Ljava/lang/String;", "GetGetAnalyticsHostPortHandler")]
			get {
				if (id_getAnalyticsHostPort == IntPtr.Zero)
					id_getAnalyticsHostPort = JNIEnv.GetMethodID (class_ref, "getAnalyticsHostPort", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a local reference. GetString with TransferLocalRef
					// turns it into a managed string and takes over that reference, so nothing is
					// left to free here on either branch.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAnalyticsHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the storage-limit callback, whose Func shape returns a plain int just
		/// like the dispatch-period one.
		/// </summary>
		static Delegate cb_getAnalyticsMessageStorageLimit;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for n_GetAnalyticsMessageStorageLimit at most once per process;
		/// later requests return the cached delegate.
		/// </summary>
		static Delegate GetGetAnalyticsMessageStorageLimitHandler ()
		{
			if (cb_getAnalyticsMessageStorageLimit == null)
				cb_getAnalyticsMessageStorageLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsMessageStorageLimit);
			return cb_getAnalyticsMessageStorageLimit;
		}

		/// <summary>
		/// Lets Java obtain the limit from a managed override. Ints need no conversion, so the
		/// value goes back exactly as the property returns it.
		/// </summary>
		static int n_GetAnalyticsMessageStorageLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnalyticsMessageStorageLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAnalyticsMessageStorageLimit with signature ()I, cached after the first
		/// lookup against class_ref.
		/// </summary>
		static IntPtr id_getAnalyticsMessageStorageLimit;
		/// <summary>
		/// Same int read as AnalyticsDispatchPeriod, but for the Java method
		/// getAnalyticsMessageStorageLimit. The range and meaning of the number come from the Java
		/// side, and nothing here clamps or checks it.
		/// </summary>
		public virtual unsafe int AnalyticsMessageStorageLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getAnalyticsMessageStorageLimit' and count(parameter)=0]"
			[Register ("getAnalyticsMessageStorageLimit", "()I", "GetGetAnalyticsMessageStorageLimitHandler")]
			get {
				if (id_getAnalyticsMessageStorageLimit == IntPtr.Zero)
					id_getAnalyticsMessageStorageLimit = JNIEnv.GetMethodID (class_ref, "getAnalyticsMessageStorageLimit", "()I");
				try {
					// Only the exact type may use the cached ID with a virtual call. Subclass
					// instances take the nonvirtual call so an override does not recurse through
					// Java back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsMessageStorageLimit);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsMessageStorageLimit", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ApiVersion callback, which hands Java a string reference.
		/// </summary>
		static Delegate cb_getApiVersion;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute on ApiVersion; it wraps n_GetApiVersion
		/// once and returns that same delegate on every later request.
		/// </summary>
		static Delegate GetGetApiVersionHandler ()
		{
			if (cb_getApiVersion == null)
				cb_getApiVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiVersion);
			return cb_getApiVersion;
		}

		/// <summary>
		/// Turns whatever string the managed ApiVersion property yields into a Java string for the
		/// Java caller, using a new local reference from JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetApiVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApiVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getApiVersion, whose descriptor takes no arguments and returns
		/// java.lang.String.
		/// </summary>
		static IntPtr id_getApiVersion;
		public virtual unsafe string ApiVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getApiVersion' and count(parameter)=0]"
			[Register ("getApiVersion", "()Ljava/lang/String;", "GetGetApiVersionHandler")]
			get {
				if (id_getApiVersion == IntPtr.Zero)
					id_getApiVersion = JNIEnv.GetMethodID (class_ref, "getApiVersion", "()Ljava/lang/String;");
				try {
					// Both branches end in GetString with TransferLocalRef. They differ only in
					// whether the Java method is dispatched virtually or fixed to ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApiVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ConfigurationHostPort callback. Like the other host-port members,
		/// it returns a Java string reference.
		/// </summary>
		static Delegate cb_getConfigurationHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetConfigurationHostPort on first request. A managed
		/// subclass's Java class uses it as the native body of getConfigurationHostPort.
		/// </summary>
		static Delegate GetGetConfigurationHostPortHandler ()
		{
			if (cb_getConfigurationHostPort == null)
				cb_getConfigurationHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationHostPort);
			return cb_getConfigurationHostPort;
		}

		/// <summary>
		/// Java-to-managed path for getConfigurationHostPort: find the peer without taking
		/// ownership of native__this, read the possibly overridden property, then return a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetConfigurationHostPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConfigurationHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConfigurationHostPort, looked up once against class_ref.
		/// </summary>
		static IntPtr id_getConfigurationHostPort;
		/// <summary>
		/// Each read crosses JNI and builds a new managed string from the Java result. Callers
		/// reading it in a loop pay that conversion every time.
		/// </summary>
		public virtual unsafe string ConfigurationHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getConfigurationHostPort' and count(parameter)=0]"
			[Register ("getConfigurationHostPort", "()Ljava/lang/String;", "GetGetConfigurationHostPortHandler")]
			get {
				if (id_getConfigurationHostPort == IntPtr.Zero)
					id_getConfigurationHostPort = JNIEnv.GetMethodID (class_ref, "getConfigurationHostPort", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConfigurationHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the list-returning callback; its result is a reference to a
		/// java.util.List.
		/// </summary>
		static Delegate cb_getConfigurationPlayerFilenames;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the Register attribute on ConfigurationPlayerFilenames. A subclass
		/// that overrides the property gets this delegate as the native body of
		/// getConfigurationPlayerFilenames.
		/// </summary>
		static Delegate GetGetConfigurationPlayerFilenamesHandler ()
		{
			if (cb_getConfigurationPlayerFilenames == null)
				cb_getConfigurationPlayerFilenames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationPlayerFilenames);
			return cb_getConfigurationPlayerFilenames;
		}

		/// <summary>
		/// JavaList&lt;string&gt;.ToLocalJniHandle turns the managed list from the property into a
		/// local java.util.List reference, which the Java caller receives as the result.
		/// </summary>
		static IntPtr n_GetConfigurationPlayerFilenames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.ConfigurationPlayerFilenames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConfigurationPlayerFilenames. Its descriptor only says java/util/List,
		/// because Java generics carry no element type at runtime.
		/// </summary>
		static IntPtr id_getConfigurationPlayerFilenames;
		/// <summary>
		/// The string element type is what this binding declares; JNI does not check it.
		/// FromJniHandle below wraps the Java list as IList&lt;string&gt; and takes over the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ConfigurationPlayerFilenames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getConfigurationPlayerFilenames' and count(parameter)=0]"
			[Register ("getConfigurationPlayerFilenames", "()Ljava/util/List;", "GetGetConfigurationPlayerFilenamesHandler")]
			get {
				if (id_getConfigurationPlayerFilenames == IntPtr.Zero)
					id_getConfigurationPlayerFilenames = JNIEnv.GetMethodID (class_ref, "getConfigurationPlayerFilenames", "()Ljava/util/List;");
				try {
					// The exact type calls through the cached ID. A subclass fetches the ID from
					// ThresholdClass and calls it nonvirtually, so the list returned is always the
					// one built by the Java method itself.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConfigurationPlayerFilenames), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationPlayerFilenames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ConnectedModeHostPort callback.
		/// </summary>
		static Delegate cb_getConnectedModeHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single delegate for n_GetConnectedModeHostPort, creating it on first use.
		/// </summary>
		static Delegate GetGetConnectedModeHostPortHandler ()
		{
			if (cb_getConnectedModeHostPort == null)
				cb_getConnectedModeHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedModeHostPort);
			return cb_getConnectedModeHostPort;
		}

		/// <summary>
		/// Gives a Java caller the host-port text from the managed property, converted into a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetConnectedModeHostPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectedModeHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectedModeHostPort with a String result, shared by all instances
		/// after the first lookup.
		/// </summary>
		static IntPtr id_getConnectedModeHostPort;
		/// <summary>
		/// Read-only view of the Java getter; there is no setter, so the value can only change on
		/// the Java side.
		/// </summary>
		public virtual unsafe string ConnectedModeHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getConnectedModeHostPort' and count(parameter)=0]"
			[Register ("getConnectedModeHostPort", "()Ljava/lang/String;", "GetGetConnectedModeHostPortHandler")]
			get {
				if (id_getConnectedModeHostPort == IntPtr.Zero)
					id_getConnectedModeHostPort = JNIEnv.GetMethodID (class_ref, "getConnectedModeHostPort", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectedModeHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedModeHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the IsTMADisabled callback. The bool in its Func shape carries the
		/// JNI boolean result.
		/// </summary>
		static Delegate cb_isTMADisabled;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this handler by the name in the Register attribute on IsTMADisabled
		/// when a subclass overrides that property.
		/// </summary>
		static Delegate GetIsTMADisabledHandler ()
		{
			if (cb_isTMADisabled == null)
				cb_isTMADisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTMADisabled);
			return cb_isTMADisabled;
		}

		/// <summary>
		/// Reports the managed property's answer to Java. The Java method isTMADisabled keeps its
		/// is prefix, which is why the managed name is a property too.
		/// </summary>
		static bool n_IsTMADisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTMADisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isTMADisabled with signature ()Z, where Z is the JNI code for boolean.
		/// </summary>
		static IntPtr id_isTMADisabled;
		public virtual unsafe bool IsTMADisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='isTMADisabled' and count(parameter)=0]"
			[Register ("isTMADisabled", "()Z", "GetIsTMADisabledHandler")]
			get {
				if (id_isTMADisabled == IntPtr.Zero)
					id_isTMADisabled = JNIEnv.GetMethodID (class_ref, "isTMADisabled", "()Z");
				try {
					// CallBooleanMethod gives back the Java boolean as a managed bool; the
					// subclass path does the same through the nonvirtual variant.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTMADisabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTMADisabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the permanently-disabled callback, kept separate from the
		/// IsTMADisabled one because each Java method has its own native binding.
		/// </summary>
		static Delegate cb_isTMAPermanentlyDisabled;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for isTMAPermanentlyDisabled when a managed subclass overrides
		/// IsTMAPermanentlyDisabled.
		/// </summary>
		static Delegate GetIsTMAPermanentlyDisabledHandler ()
		{
			if (cb_isTMAPermanentlyDisabled == null)
				cb_isTMAPermanentlyDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTMAPermanentlyDisabled);
			return cb_isTMAPermanentlyDisabled;
		}

		/// <summary>
		/// The Java peer of a subclass calls this, and the virtual property read decides which
		/// implementation answers.
		/// </summary>
		static bool n_IsTMAPermanentlyDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTMAPermanentlyDisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isTMAPermanentlyDisabled, a no-argument boolean getter.
		/// </summary>
		static IntPtr id_isTMAPermanentlyDisabled;
		/// <summary>
		/// A separate Java getter from isTMADisabled. The two values are read independently, and
		/// nothing in this binding ties one to the other.
		/// </summary>
		public virtual unsafe bool IsTMAPermanentlyDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='isTMAPermanentlyDisabled' and count(parameter)=0]"
			[Register ("isTMAPermanentlyDisabled", "()Z", "GetIsTMAPermanentlyDisabledHandler")]
			get {
				if (id_isTMAPermanentlyDisabled == IntPtr.Zero)
					id_isTMAPermanentlyDisabled = JNIEnv.GetMethodID (class_ref, "isTMAPermanentlyDisabled", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTMAPermanentlyDisabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTMAPermanentlyDisabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the callback that returns the pattern list.
		/// </summary>
		static Delegate cb_getPIIFiltersAsPatterns;
#pragma warning disable 0169
		/// <summary>
		/// Registered by name on PIIFiltersAsPatterns, it wraps n_GetPIIFiltersAsPatterns once and
		/// then reuses the delegate.
		/// </summary>
		static Delegate GetGetPIIFiltersAsPatternsHandler ()
		{
			if (cb_getPIIFiltersAsPatterns == null)
				cb_getPIIFiltersAsPatterns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPIIFiltersAsPatterns);
			return cb_getPIIFiltersAsPatterns;
		}

		/// <summary>
		/// Converts the managed list of Java.Util.Regex.Pattern wrappers into a local
		/// java.util.List reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPIIFiltersAsPatterns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Java.Util.Regex.Pattern>.ToLocalJniHandle (__this.PIIFiltersAsPatterns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPIIFiltersAsPatterns. As with the filename lists, the descriptor names
		/// only java.util.List.
		/// </summary>
		static IntPtr id_getPIIFiltersAsPatterns;
		/// <summary>
		/// Elements arrive as Java.Util.Regex.Pattern wrappers around Java pattern objects, so
		/// matching with them happens through Java's regex engine, not
		/// System.Text.RegularExpressions.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Util.Regex.Pattern> PIIFiltersAsPatterns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPIIFiltersAsPatterns' and count(parameter)=0]"
			[Register ("getPIIFiltersAsPatterns", "()Ljava/util/List;", "GetGetPIIFiltersAsPatternsHandler")]
			get {
				if (id_getPIIFiltersAsPatterns == IntPtr.Zero)
					id_getPIIFiltersAsPatterns = JNIEnv.GetMethodID (class_ref, "getPIIFiltersAsPatterns", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<global::Java.Util.Regex.Pattern>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPIIFiltersAsPatterns), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Java.Util.Regex.Pattern>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPIIFiltersAsPatterns", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PlaylistHostPort callback.
		/// </summary>
		static Delegate cb_getPlaylistHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetPlaylistHostPort only on first request; the Register
		/// attribute on PlaylistHostPort holds this method's name.
		/// </summary>
		static Delegate GetGetPlaylistHostPortHandler ()
		{
			if (cb_getPlaylistHostPort == null)
				cb_getPlaylistHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylistHostPort);
			return cb_getPlaylistHostPort;
		}

		/// <summary>
		/// Hands Java the string from the managed PlaylistHostPort property as a newly created Java
		/// string.
		/// </summary>
		static IntPtr n_GetPlaylistHostPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlaylistHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlaylistHostPort, whose descriptor returns java.lang.String.
		/// </summary>
		static IntPtr id_getPlaylistHostPort;
		/// <summary>
		/// Read-only wrapper that converts the Java getter's string result into a managed string on
		/// each access.
		/// </summary>
		public virtual unsafe string PlaylistHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPlaylistHostPort' and count(parameter)=0]"
			[Register ("getPlaylistHostPort", "()Ljava/lang/String;", "GetGetPlaylistHostPortHandler")]
			get {
				if (id_getPlaylistHostPort == IntPtr.Zero)
					id_getPlaylistHostPort = JNIEnv.GetMethodID (class_ref, "getPlaylistHostPort", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlaylistHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the callback that returns the playlist filename list.
		/// </summary>
		static Delegate cb_getPlaylistPlayerFilenames;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetPlaylistPlayerFilenames for binding into a subclass's Java class; the
		/// delegate is built once.
		/// </summary>
		static Delegate GetGetPlaylistPlayerFilenamesHandler ()
		{
			if (cb_getPlaylistPlayerFilenames == null)
				cb_getPlaylistPlayerFilenames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylistPlayerFilenames);
			return cb_getPlaylistPlayerFilenames;
		}

		/// <summary>
		/// Uses the same list conversion as the configuration filename callback, but reads
		/// PlaylistPlayerFilenames.
		/// </summary>
		static IntPtr n_GetPlaylistPlayerFilenames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.PlaylistPlayerFilenames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlaylistPlayerFilenames, cached against class_ref.
		/// </summary>
		static IntPtr id_getPlaylistPlayerFilenames;
		/// <summary>
		/// A separate Java list from ConfigurationPlayerFilenames. Each is fetched by its own Java
		/// getter, and nothing here merges the two.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> PlaylistPlayerFilenames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPlaylistPlayerFilenames' and count(parameter)=0]"
			[Register ("getPlaylistPlayerFilenames", "()Ljava/util/List;", "GetGetPlaylistPlayerFilenamesHandler")]
			get {
				if (id_getPlaylistPlayerFilenames == IntPtr.Zero)
					id_getPlaylistPlayerFilenames = JNIEnv.GetMethodID (class_ref, "getPlaylistPlayerFilenames", "()Ljava/util/List;");
				try {
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPlaylistPlayerFilenames), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistPlayerFilenames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PlaylistRequestPeriod callback, whose Func shape returns an int.
		/// </summary>
		static Delegate cb_getPlaylistRequestPeriod;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_GetPlaylistRequestPeriod, creating it the first time.
		/// </summary>
		static Delegate GetGetPlaylistRequestPeriodHandler ()
		{
			if (cb_getPlaylistRequestPeriod == null)
				cb_getPlaylistRequestPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaylistRequestPeriod);
			return cb_getPlaylistRequestPeriod;
		}

		/// <summary>
		/// Gives Java the int from the managed property; no conversion is needed for a JNI int.
		/// </summary>
		static int n_GetPlaylistRequestPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaylistRequestPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlaylistRequestPeriod with signature ()I.
		/// </summary>
		static IntPtr id_getPlaylistRequestPeriod;
		/// <summary>
		/// The number comes straight from Java. Its unit and allowed range are defined by the Java
		/// getter, not checked here.
		/// </summary>
		public virtual unsafe int PlaylistRequestPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPlaylistRequestPeriod' and count(parameter)=0]"
			[Register ("getPlaylistRequestPeriod", "()I", "GetGetPlaylistRequestPeriodHandler")]
			get {
				if (id_getPlaylistRequestPeriod == IntPtr.Zero)
					id_getPlaylistRequestPeriod = JNIEnv.GetMethodID (class_ref, "getPlaylistRequestPeriod", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPlaylistRequestPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistRequestPeriod", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PluginName callback.
		/// </summary>
		static Delegate cb_getPluginName;
#pragma warning disable 0169
		/// <summary>
		/// Bound when a managed subclass overrides PluginName; the delegate wraps n_GetPluginName
		/// once.
		/// </summary>
		static Delegate GetGetPluginNameHandler ()
		{
			if (cb_getPluginName == null)
				cb_getPluginName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginName);
			return cb_getPluginName;
		}

		/// <summary>
		/// Turns the managed PluginName string into a Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetPluginName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PluginName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPluginName, a no-argument method returning java.lang.String.
		/// </summary>
		static IntPtr id_getPluginName;
		/// <summary>
		/// Each access crosses JNI and builds a new managed string from the Java result.
		/// </summary>
		public virtual unsafe string PluginName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPluginName' and count(parameter)=0]"
			[Register ("getPluginName", "()Ljava/lang/String;", "GetGetPluginNameHandler")]
			get {
				if (id_getPluginName == IntPtr.Zero)
					id_getPluginName = JNIEnv.GetMethodID (class_ref, "getPluginName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PollForPlaylist callback, which returns a boolean.
		/// </summary>
		static Delegate cb_getPollForPlaylist;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PollForPlaylist. The Java method is
		/// getPollForPlaylist even though it returns boolean, and the handler binds to that exact
		/// name.
		/// </summary>
		static Delegate GetGetPollForPlaylistHandler ()
		{
			if (cb_getPollForPlaylist == null)
				cb_getPollForPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPollForPlaylist);
			return cb_getPollForPlaylist;
		}

		/// <summary>
		/// Reports the managed property's bool to Java for getPollForPlaylist.
		/// </summary>
		static bool n_GetPollForPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PollForPlaylist;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPollForPlaylist with signature ()Z.
		/// </summary>
		static IntPtr id_getPollForPlaylist;
		/// <summary>
		/// A boolean exposed under a get-prefixed Java name. The property drops the get prefix, so
		/// the managed name is PollForPlaylist.
		/// </summary>
		public virtual unsafe bool PollForPlaylist {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getPollForPlaylist' and count(parameter)=0]"
			[Register ("getPollForPlaylist", "()Z", "GetGetPollForPlaylistHandler")]
			get {
				if (id_getPollForPlaylist == IntPtr.Zero)
					id_getPollForPlaylist = JNIEnv.GetMethodID (class_ref, "getPollForPlaylist", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getPollForPlaylist);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPollForPlaylist", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the StaticContentHostPort callback.
		/// </summary>
		static Delegate cb_getStaticContentHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetStaticContentHostPort once and returns that delegate to the runtime on every
		/// request.
		/// </summary>
		static Delegate GetGetStaticContentHostPortHandler ()
		{
			if (cb_getStaticContentHostPort == null)
				cb_getStaticContentHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStaticContentHostPort);
			return cb_getStaticContentHostPort;
		}

		/// <summary>
		/// Converts the managed StaticContentHostPort string into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetStaticContentHostPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StaticContentHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStaticContentHostPort, cached after the first lookup.
		/// </summary>
		static IntPtr id_getStaticContentHostPort;
		/// <summary>
		/// Read-only; the string is fetched and converted anew on every access.
		/// </summary>
		public virtual unsafe string StaticContentHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getStaticContentHostPort' and count(parameter)=0]"
			[Register ("getStaticContentHostPort", "()Ljava/lang/String;", "GetGetStaticContentHostPortHandler")]
			get {
				if (id_getStaticContentHostPort == IntPtr.Zero)
					id_getStaticContentHostPort = JNIEnv.GetMethodID (class_ref, "getStaticContentHostPort", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStaticContentHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStaticContentHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for buildPIIFiltersAsPatterns. Its Action shape has no result, matching
		/// the ()V descriptor.
		/// </summary>
		static Delegate cb_buildPIIFiltersAsPatterns;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the Register attribute on BuildPIIFiltersAsPatterns when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetBuildPIIFiltersAsPatternsHandler ()
		{
			if (cb_buildPIIFiltersAsPatterns == null)
				cb_buildPIIFiltersAsPatterns = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BuildPIIFiltersAsPatterns);
			return cb_buildPIIFiltersAsPatterns;
		}

		/// <summary>
		/// Runs the managed BuildPIIFiltersAsPatterns, including any override, when Java calls
		/// buildPIIFiltersAsPatterns on a subclass's peer; nothing is returned.
		/// </summary>
		static void n_BuildPIIFiltersAsPatterns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BuildPIIFiltersAsPatterns ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for buildPIIFiltersAsPatterns, a no-argument void method. It is a method, not
		/// a property, because it returns nothing.
		/// </summary>
		static IntPtr id_buildPIIFiltersAsPatterns;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='buildPIIFiltersAsPatterns' and count(parameter)=0]"
		[Register ("buildPIIFiltersAsPatterns", "()V", "GetBuildPIIFiltersAsPatternsHandler")]
		public virtual unsafe void BuildPIIFiltersAsPatterns ()
		{
			if (id_buildPIIFiltersAsPatterns == IntPtr.Zero)
				id_buildPIIFiltersAsPatterns = JNIEnv.GetMethodID (class_ref, "buildPIIFiltersAsPatterns", "()V");
			try {

				// A void call, so no argument buffer or result conversion is needed. Only the
				// choice between virtual and nonvirtual dispatch remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildPIIFiltersAsPatterns);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildPIIFiltersAsPatterns", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the debugLoggingOn callback, which returns a bool.
		/// </summary>
		static Delegate cb_debugLoggingOn;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that binds n_DebugLoggingOn into a managed subclass's Java class.
		/// </summary>
		static Delegate GetDebugLoggingOnHandler ()
		{
			if (cb_debugLoggingOn == null)
				cb_debugLoggingOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DebugLoggingOn);
			return cb_debugLoggingOn;
		}

		/// <summary>
		/// Passes the managed DebugLoggingOn result back to Java.
		/// </summary>
		static bool n_DebugLoggingOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DebugLoggingOn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for debugLoggingOn with signature ()Z. The Java name has no get or is prefix,
		/// so it stays a method rather than a property.
		/// </summary>
		static IntPtr id_debugLoggingOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='debugLoggingOn' and count(parameter)=0]"
		[Register ("debugLoggingOn", "()Z", "GetDebugLoggingOnHandler")]
		public virtual unsafe bool DebugLoggingOn ()
		{
			if (id_debugLoggingOn == IntPtr.Zero)
				id_debugLoggingOn = JNIEnv.GetMethodID (class_ref, "debugLoggingOn", "()Z");
			try {
				// Same virtual-or-nonvirtual choice as the properties. The cached ID is used only
				// when the object is exactly this type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_debugLoggingOn);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugLoggingOn", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the debugMode callback.
		/// </summary>
		static Delegate cb_debugMode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_DebugMode on first request and reuses it after that.
		/// </summary>
		static Delegate GetDebugModeHandler ()
		{
			if (cb_debugMode == null)
				cb_debugMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DebugMode);
			return cb_debugMode;
		}

		/// <summary>
		/// Returns the managed DebugMode answer, possibly from an override, to the Java caller.
		/// </summary>
		static bool n_DebugMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DebugMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for debugMode, a no-argument boolean method kept as a method because its Java
		/// name is not a getter name.
		/// </summary>
		static IntPtr id_debugMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='debugMode' and count(parameter)=0]"
		[Register ("debugMode", "()Z", "GetDebugModeHandler")]
		public virtual unsafe bool DebugMode ()
		{
			if (id_debugMode == IntPtr.Zero)
				id_debugMode = JNIEnv.GetMethodID (class_ref, "debugMode", "()Z");
			try {
				// For a subclass, the ID is resolved on ThresholdClass at each call, so the Java
				// debugMode implementation runs and not the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_debugMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugMode", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the echoAnalytics callback.
		/// </summary>
		static Delegate cb_echoAnalytics;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name from the Register attribute on EchoAnalytics when a managed subclass
		/// overrides the method.
		/// </summary>
		static Delegate GetEchoAnalyticsHandler ()
		{
			if (cb_echoAnalytics == null)
				cb_echoAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoAnalytics);
			return cb_echoAnalytics;
		}

		/// <summary>
		/// Lets Java read the bool that the managed EchoAnalytics returns.
		/// </summary>
		static bool n_EchoAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EchoAnalytics ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for echoAnalytics with signature ()Z.
		/// </summary>
		static IntPtr id_echoAnalytics;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='echoAnalytics' and count(parameter)=0]"
		[Register ("echoAnalytics", "()Z", "GetEchoAnalyticsHandler")]
		public virtual unsafe bool EchoAnalytics ()
		{
			if (id_echoAnalytics == IntPtr.Zero)
				id_echoAnalytics = JNIEnv.GetMethodID (class_ref, "echoAnalytics", "()Z");
			try {
				// The result is the Java boolean, converted by CallBooleanMethod or its nonvirtual
				// form.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoAnalytics);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoAnalytics", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the echoConfigurations callback.
		/// </summary>
		static Delegate cb_echoConfigurations;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_EchoConfigurations once for binding as a native method.
		/// </summary>
		static Delegate GetEchoConfigurationsHandler ()
		{
			if (cb_echoConfigurations == null)
				cb_echoConfigurations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoConfigurations);
			return cb_echoConfigurations;
		}

		/// <summary>
		/// Sends the managed EchoConfigurations result back to Java.
		/// </summary>
		static bool n_EchoConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EchoConfigurations ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for echoConfigurations, cached against class_ref.
		/// </summary>
		static IntPtr id_echoConfigurations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='echoConfigurations' and count(parameter)=0]"
		[Register ("echoConfigurations", "()Z", "GetEchoConfigurationsHandler")]
		public virtual unsafe bool EchoConfigurations ()
		{
			if (id_echoConfigurations == IntPtr.Zero)
				id_echoConfigurations = JNIEnv.GetMethodID (class_ref, "echoConfigurations", "()Z");
			try {
				// Direct virtual call for the exact type; nonvirtual call on ThresholdClass for
				// any subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoConfigurations);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoConfigurations", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the echoFiveline callback.
		/// </summary>
		static Delegate cb_echoFiveline;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that makes Java's echoFiveline reach n_EchoFiveline in a managed
		/// subclass.
		/// </summary>
		static Delegate GetEchoFivelineHandler ()
		{
			if (cb_echoFiveline == null)
				cb_echoFiveline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoFiveline);
			return cb_echoFiveline;
		}

		/// <summary>
		/// Returns the managed EchoFiveline answer to the Java caller.
		/// </summary>
		static bool n_EchoFiveline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EchoFiveline ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for echoFiveline with signature ()Z.
		/// </summary>
		static IntPtr id_echoFiveline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='echoFiveline' and count(parameter)=0]"
		[Register ("echoFiveline", "()Z", "GetEchoFivelineHandler")]
		public virtual unsafe bool EchoFiveline ()
		{
			if (id_echoFiveline == IntPtr.Zero)
				id_echoFiveline = JNIEnv.GetMethodID (class_ref, "echoFiveline", "()Z");
			try {
				// Same dispatch rule as the other echo methods; only the Java method name differs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoFiveline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoFiveline", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the echoPlaylists callback.
		/// </summary>
		static Delegate cb_echoPlaylists;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_EchoPlaylists on first request.
		/// </summary>
		static Delegate GetEchoPlaylistsHandler ()
		{
			if (cb_echoPlaylists == null)
				cb_echoPlaylists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoPlaylists);
			return cb_echoPlaylists;
		}

		/// <summary>
		/// Gives Java the bool from the managed EchoPlaylists.
		/// </summary>
		static bool n_EchoPlaylists (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EchoPlaylists ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for echoPlaylists, looked up once.
		/// </summary>
		static IntPtr id_echoPlaylists;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='echoPlaylists' and count(parameter)=0]"
		[Register ("echoPlaylists", "()Z", "GetEchoPlaylistsHandler")]
		public virtual unsafe bool EchoPlaylists ()
		{
			if (id_echoPlaylists == IntPtr.Zero)
				id_echoPlaylists = JNIEnv.GetMethodID (class_ref, "echoPlaylists", "()Z");
			try {
				// The virtual call is used only when GetType() equals ThresholdType, so no
				// override is bypassed for plain instances.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoPlaylists);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoPlaylists", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the echoPushes callback.
		/// </summary>
		static Delegate cb_echoPushes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EchoPushes, it wraps n_EchoPushes once.
		/// </summary>
		static Delegate GetEchoPushesHandler ()
		{
			if (cb_echoPushes == null)
				cb_echoPushes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoPushes);
			return cb_echoPushes;
		}

		/// <summary>
		/// Returns the managed EchoPushes result to Java.
		/// </summary>
		static bool n_EchoPushes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EchoPushes ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for echoPushes with signature ()Z.
		/// </summary>
		static IntPtr id_echoPushes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='echoPushes' and count(parameter)=0]"
		[Register ("echoPushes", "()Z", "GetEchoPushesHandler")]
		public virtual unsafe bool EchoPushes ()
		{
			if (id_echoPushes == IntPtr.Zero)
				id_echoPushes = JNIEnv.GetMethodID (class_ref, "echoPushes", "()Z");
			try {
				// Completes the pattern shared by the echo methods: an optional override is
				// honoured from Java, and the Java body is reached nonvirtually from a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoPushes);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoPushes", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getConfigurationIfDisabled, shaped as an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_getConfigurationIfDisabled;
#pragma warning disable 0169
		/// <summary>
		/// Bound when a managed subclass overrides GetConfigurationIfDisabled.
		/// </summary>
		static Delegate GetGetConfigurationIfDisabledHandler ()
		{
			if (cb_getConfigurationIfDisabled == null)
				cb_getConfigurationIfDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetConfigurationIfDisabled);
			return cb_getConfigurationIfDisabled;
		}

		/// <summary>
		/// Runs the managed GetConfigurationIfDisabled when Java calls it on a subclass's peer.
		/// </summary>
		static void n_GetConfigurationIfDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetConfigurationIfDisabled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConfigurationIfDisabled. Despite the get prefix its descriptor is ()V,
		/// so it is bound as a void method and not as a property.
		/// </summary>
		static IntPtr id_getConfigurationIfDisabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='getConfigurationIfDisabled' and count(parameter)=0]"
		[Register ("getConfigurationIfDisabled", "()V", "GetGetConfigurationIfDisabledHandler")]
		public virtual unsafe void GetConfigurationIfDisabled ()
		{
			if (id_getConfigurationIfDisabled == IntPtr.Zero)
				id_getConfigurationIfDisabled = JNIEnv.GetMethodID (class_ref, "getConfigurationIfDisabled", "()V");
			try {

				// No arguments and no result; the call simply runs the Java method on this
				// object's Handle.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getConfigurationIfDisabled);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationIfDisabled", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setupConfiguration. Its Action shape takes one extra IntPtr for the
		/// TuneConfiguration argument.
		/// </summary>
		static Delegate cb_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ once. The long
		/// name includes the parameter type so that overloads with other parameters would not
		/// collide.
		/// </summary>
		static Delegate GetSetupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_Handler ()
		{
			if (cb_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ == null)
				cb_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_);
			return cb_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_;
		}

		/// <summary>
		/// native_p0 is the Java TuneConfiguration passed by the caller.
		/// </summary>
		static void n_SetupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject turns that reference into its managed wrapper without taking ownership,
			// because the reference belongs to the Java caller.
			global::Com.Tune.MA.Configuration.TuneConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetupConfiguration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setupConfiguration, whose descriptor takes one TuneConfiguration and
		/// returns void.
		/// </summary>
		static IntPtr id_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='setupConfiguration' and count(parameter)=1 and parameter[1][@type='com.tune.ma.configuration.TuneConfiguration']]"
		[Register ("setupConfiguration", "(Lcom/tune/ma/configuration/TuneConfiguration;)V", "GetSetupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_Handler")]
		public virtual unsafe void SetupConfiguration (global::Com.Tune.MA.Configuration.TuneConfiguration p0)
		{
			if (id_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ == IntPtr.Zero)
				id_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_ = JNIEnv.GetMethodID (class_ref, "setupConfiguration", "(Lcom/tune/ma/configuration/TuneConfiguration;)V");
			try {
				// One-slot stack buffer holding the TuneConfiguration argument for the duration of
				// the JNI call.
				JValue* __args = stackalloc JValue [1];
				// JValue wraps p0 by its Java handle, so the Java method receives the same Java
				// object that p0 wraps.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setupConfiguration_Lcom_tune_ma_configuration_TuneConfiguration_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupConfiguration", "(Lcom/tune/ma/configuration/TuneConfiguration;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the shouldAutoCollectDeviceLocation callback.
		/// </summary>
		static Delegate cb_shouldAutoCollectDeviceLocation;
#pragma warning disable 0169
		/// <summary>
		/// Registered by name on ShouldAutoCollectDeviceLocation and created only once.
		/// </summary>
		static Delegate GetShouldAutoCollectDeviceLocationHandler ()
		{
			if (cb_shouldAutoCollectDeviceLocation == null)
				cb_shouldAutoCollectDeviceLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAutoCollectDeviceLocation);
			return cb_shouldAutoCollectDeviceLocation;
		}

		/// <summary>
		/// Returns the managed ShouldAutoCollectDeviceLocation answer, possibly an override, to
		/// Java.
		/// </summary>
		static bool n_ShouldAutoCollectDeviceLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutoCollectDeviceLocation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for shouldAutoCollectDeviceLocation with signature ()Z.
		/// </summary>
		static IntPtr id_shouldAutoCollectDeviceLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='shouldAutoCollectDeviceLocation' and count(parameter)=0]"
		[Register ("shouldAutoCollectDeviceLocation", "()Z", "GetShouldAutoCollectDeviceLocationHandler")]
		public virtual unsafe bool ShouldAutoCollectDeviceLocation ()
		{
			if (id_shouldAutoCollectDeviceLocation == IntPtr.Zero)
				id_shouldAutoCollectDeviceLocation = JNIEnv.GetMethodID (class_ref, "shouldAutoCollectDeviceLocation", "()Z");
			try {
				// Exact-type instances call the cached ID; subclasses call the ThresholdClass
				// implementation directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldAutoCollectDeviceLocation);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutoCollectDeviceLocation", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the shouldSendScreenViews callback.
		/// </summary>
		static Delegate cb_shouldSendScreenViews;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_ShouldSendScreenViews once for binding into a subclass's Java class.
		/// </summary>
		static Delegate GetShouldSendScreenViewsHandler ()
		{
			if (cb_shouldSendScreenViews == null)
				cb_shouldSendScreenViews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldSendScreenViews);
			return cb_shouldSendScreenViews;
		}

		/// <summary>
		/// Passes the managed ShouldSendScreenViews bool to the Java caller.
		/// </summary>
		static bool n_ShouldSendScreenViews (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldSendScreenViews ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for shouldSendScreenViews, cached after first use.
		/// </summary>
		static IntPtr id_shouldSendScreenViews;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='shouldSendScreenViews' and count(parameter)=0]"
		[Register ("shouldSendScreenViews", "()Z", "GetShouldSendScreenViewsHandler")]
		public virtual unsafe bool ShouldSendScreenViews ()
		{
			if (id_shouldSendScreenViews == IntPtr.Zero)
				id_shouldSendScreenViews = JNIEnv.GetMethodID (class_ref, "shouldSendScreenViews", "()Z");
			try {
				// The result is read fresh from Java on every call; nothing is remembered between
				// calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldSendScreenViews);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSendScreenViews", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateConfigurationFromJson, which takes one JSONObject argument.
		/// </summary>
		static Delegate cb_updateConfigurationFromJson_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateConfigurationFromJson; the delegate is built
		/// once.
		/// </summary>
		static Delegate GetUpdateConfigurationFromJson_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateConfigurationFromJson_Lorg_json_JSONObject_ == null)
				cb_updateConfigurationFromJson_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateConfigurationFromJson_Lorg_json_JSONObject_);
			return cb_updateConfigurationFromJson_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// native_p0 refers to the Java org.json.JSONObject handed in by the caller.
		/// </summary>
		static void n_UpdateConfigurationFromJson_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps that JSON object as Org.Json.JSONObject without taking ownership, then passes
			// it to the managed method so an override sees the same Java object.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConfigurationFromJson (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateConfigurationFromJson, whose descriptor takes an org.json.JSONObject
		/// and returns void.
		/// </summary>
		static IntPtr id_updateConfigurationFromJson_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateConfigurationFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("updateConfigurationFromJson", "(Lorg/json/JSONObject;)V", "GetUpdateConfigurationFromJson_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateConfigurationFromJson (global::Org.Json.JSONObject p0)
		{
			if (id_updateConfigurationFromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_updateConfigurationFromJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateConfigurationFromJson", "(Lorg/json/JSONObject;)V");
			try {
				// The JSON object travels as its Java handle in a one-slot buffer. The same Java
				// object, not a re-serialized string, reaches the Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConfigurationFromJson_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConfigurationFromJson", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateConfigurationFromRemoteJson, kept apart from
		/// updateConfigurationFromJson because they are separate Java methods with separate native
		/// bindings.
		/// </summary>
		static Delegate cb_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper for
		/// n_UpdateConfigurationFromRemoteJson_Lorg_json_JSONObject_.
		/// </summary>
		static Delegate GetUpdateConfigurationFromRemoteJson_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_ == null)
				cb_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateConfigurationFromRemoteJson_Lorg_json_JSONObject_);
			return cb_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Finds the managed peer and wraps the JSON argument, both without taking ownership of the
		/// caller's references.
		/// </summary>
		static void n_UpdateConfigurationFromRemoteJson_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConfigurationFromRemoteJson (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateConfigurationFromRemoteJson with the same descriptor as
		/// updateConfigurationFromJson. Only the name tells them apart.
		/// </summary>
		static IntPtr id_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateConfigurationFromRemoteJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("updateConfigurationFromRemoteJson", "(Lorg/json/JSONObject;)V", "GetUpdateConfigurationFromRemoteJson_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateConfigurationFromRemoteJson (global::Org.Json.JSONObject p0)
		{
			if (id_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateConfigurationFromRemoteJson", "(Lorg/json/JSONObject;)V");
			try {
				// Argument buffer for the single JSONObject, valid only for the duration of the
				// call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConfigurationFromRemoteJson_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConfigurationFromRemoteJson", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateConfigurationFromServer, an Action with no arguments beyond the
		/// JNI environment and the object reference.
		/// </summary>
		static Delegate cb_updateConfigurationFromServer;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name when a subclass overrides UpdateConfigurationFromServer.
		/// </summary>
		static Delegate GetUpdateConfigurationFromServerHandler ()
		{
			if (cb_updateConfigurationFromServer == null)
				cb_updateConfigurationFromServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateConfigurationFromServer);
			return cb_updateConfigurationFromServer;
		}

		/// <summary>
		/// Runs the managed UpdateConfigurationFromServer when Java calls it on a subclass's peer.
		/// </summary>
		static void n_UpdateConfigurationFromServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConfigurationFromServer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateConfigurationFromServer, a no-argument void method.
		/// </summary>
		static IntPtr id_updateConfigurationFromServer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateConfigurationFromServer' and count(parameter)=0]"
		[Register ("updateConfigurationFromServer", "()V", "GetUpdateConfigurationFromServerHandler")]
		public virtual unsafe void UpdateConfigurationFromServer ()
		{
			if (id_updateConfigurationFromServer == IntPtr.Zero)
				id_updateConfigurationFromServer = JNIEnv.GetMethodID (class_ref, "updateConfigurationFromServer", "()V");
			try {

				// The JNI call is synchronous and returns when the Java method returns. Any
				// asynchronous work is up to the Java side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConfigurationFromServer);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConfigurationFromServer", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateConfigurationFromTuneConfigurationObject, which takes one
		/// TuneConfiguration.
		/// </summary>
		static Delegate cb_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the matching n_ callback once; the parameter type in the name keeps it distinct
		/// from other overloads.
		/// </summary>
		static Delegate GetUpdateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_Handler ()
		{
			if (cb_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_ == null)
				cb_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_);
			return cb_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_;
		}

		/// <summary>
		/// Receives the Java TuneConfiguration reference as native_p0 alongside the object
		/// reference.
		/// </summary>
		static void n_UpdateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as its managed TuneConfiguration without taking ownership before
			// handing it to the virtual method.
			global::Com.Tune.MA.Configuration.TuneConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConfigurationFromTuneConfigurationObject (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateConfigurationFromTuneConfigurationObject. It has the same parameter
		/// descriptor as setupConfiguration but is a different Java method.
		/// </summary>
		static IntPtr id_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateConfigurationFromTuneConfigurationObject' and count(parameter)=1 and parameter[1][@type='com.tune.ma.configuration.TuneConfiguration']]"
		[Register ("updateConfigurationFromTuneConfigurationObject", "(Lcom/tune/ma/configuration/TuneConfiguration;)V", "GetUpdateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_Handler")]
		public virtual unsafe void UpdateConfigurationFromTuneConfigurationObject (global::Com.Tune.MA.Configuration.TuneConfiguration p0)
		{
			if (id_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_ == IntPtr.Zero)
				id_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_ = JNIEnv.GetMethodID (class_ref, "updateConfigurationFromTuneConfigurationObject", "(Lcom/tune/ma/configuration/TuneConfiguration;)V");
			try {
				// One-slot buffer for the TuneConfiguration argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConfigurationFromTuneConfigurationObject_Lcom_tune_ma_configuration_TuneConfiguration_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConfigurationFromTuneConfigurationObject", "(Lcom/tune/ma/configuration/TuneConfiguration;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateConnectedModeState, which takes one JSONObject.
		/// </summary>
		static Delegate cb_updateConnectedModeState_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for n_UpdateConnectedModeState_Lorg_json_JSONObject_, created on
		/// first request.
		/// </summary>
		static Delegate GetUpdateConnectedModeState_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateConnectedModeState_Lorg_json_JSONObject_ == null)
				cb_updateConnectedModeState_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateConnectedModeState_Lorg_json_JSONObject_);
			return cb_updateConnectedModeState_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calls on a subclass's peer enter here with the object and JSON argument references.
		/// </summary>
		static void n_UpdateConnectedModeState_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the JSON argument without taking ownership; the Java caller still owns
			// native_p0.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConnectedModeState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateConnectedModeState, taking an org.json.JSONObject and returning
		/// void.
		/// </summary>
		static IntPtr id_updateConnectedModeState_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateConnectedModeState' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("updateConnectedModeState", "(Lorg/json/JSONObject;)V", "GetUpdateConnectedModeState_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateConnectedModeState (global::Org.Json.JSONObject p0)
		{
			if (id_updateConnectedModeState_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_updateConnectedModeState_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateConnectedModeState", "(Lorg/json/JSONObject;)V");
			try {
				// The JSON object is passed by handle in a stack buffer that lasts only for the
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateConnectedModeState_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConnectedModeState", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateDisabledState.
		/// </summary>
		static Delegate cb_updateDisabledState_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on UpdateDisabledState and built once.
		/// </summary>
		static Delegate GetUpdateDisabledState_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateDisabledState_Lorg_json_JSONObject_ == null)
				cb_updateDisabledState_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateDisabledState_Lorg_json_JSONObject_);
			return cb_updateDisabledState_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Receives the Java object and JSON argument from a Java caller.
		/// </summary>
		static void n_UpdateDisabledState_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the JSON argument before passing it to the managed UpdateDisabledState, so an
			// override gets an Org.Json.JSONObject.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDisabledState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateDisabledState, one JSONObject in, void out.
		/// </summary>
		static IntPtr id_updateDisabledState_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updateDisabledState' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("updateDisabledState", "(Lorg/json/JSONObject;)V", "GetUpdateDisabledState_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdateDisabledState (global::Org.Json.JSONObject p0)
		{
			if (id_updateDisabledState_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_updateDisabledState_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updateDisabledState", "(Lorg/json/JSONObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue holds p0's Java handle for the single argument slot.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateDisabledState_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateDisabledState", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updatePermanentlyDisabledState, bound separately from
		/// updateDisabledState.
		/// </summary>
		static Delegate cb_updatePermanentlyDisabledState_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_UpdatePermanentlyDisabledState_Lorg_json_JSONObject_ once for use as a native
		/// method.
		/// </summary>
		static Delegate GetUpdatePermanentlyDisabledState_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updatePermanentlyDisabledState_Lorg_json_JSONObject_ == null)
				cb_updatePermanentlyDisabledState_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdatePermanentlyDisabledState_Lorg_json_JSONObject_);
			return cb_updatePermanentlyDisabledState_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point for Java calls to updatePermanentlyDisabledState on a subclass's peer.
		/// </summary>
		static void n_UpdatePermanentlyDisabledState_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the JSON argument without taking ownership and forwards it to the virtual
			// method.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePermanentlyDisabledState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updatePermanentlyDisabledState. It has the same descriptor as
		/// updateDisabledState and is told apart only by name.
		/// </summary>
		static IntPtr id_updatePermanentlyDisabledState_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='updatePermanentlyDisabledState' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("updatePermanentlyDisabledState", "(Lorg/json/JSONObject;)V", "GetUpdatePermanentlyDisabledState_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void UpdatePermanentlyDisabledState (global::Org.Json.JSONObject p0)
		{
			if (id_updatePermanentlyDisabledState_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_updatePermanentlyDisabledState_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "updatePermanentlyDisabledState", "(Lorg/json/JSONObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Single JSON argument passed by its Java handle.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updatePermanentlyDisabledState_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePermanentlyDisabledState", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the useConfigurationPlayer callback.
		/// </summary>
		static Delegate cb_useConfigurationPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name when a managed subclass overrides UseConfigurationPlayer.
		/// </summary>
		static Delegate GetUseConfigurationPlayerHandler ()
		{
			if (cb_useConfigurationPlayer == null)
				cb_useConfigurationPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseConfigurationPlayer);
			return cb_useConfigurationPlayer;
		}

		/// <summary>
		/// Returns the managed UseConfigurationPlayer bool to Java.
		/// </summary>
		static bool n_UseConfigurationPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseConfigurationPlayer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for useConfigurationPlayer with signature ()Z.
		/// </summary>
		static IntPtr id_useConfigurationPlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='useConfigurationPlayer' and count(parameter)=0]"
		[Register ("useConfigurationPlayer", "()Z", "GetUseConfigurationPlayerHandler")]
		public virtual unsafe bool UseConfigurationPlayer ()
		{
			if (id_useConfigurationPlayer == IntPtr.Zero)
				id_useConfigurationPlayer = JNIEnv.GetMethodID (class_ref, "useConfigurationPlayer", "()Z");
			try {
				// Exact type goes through the cached ID; a subclass reaches the Java body
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_useConfigurationPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useConfigurationPlayer", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the usePlaylistPlayer callback.
		/// </summary>
		static Delegate cb_usePlaylistPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_UsePlaylistPlayer once and reuses it.
		/// </summary>
		static Delegate GetUsePlaylistPlayerHandler ()
		{
			if (cb_usePlaylistPlayer == null)
				cb_usePlaylistPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UsePlaylistPlayer);
			return cb_usePlaylistPlayer;
		}

		/// <summary>
		/// Passes the managed UsePlaylistPlayer result to Java.
		/// </summary>
		static bool n_UsePlaylistPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Configuration.TuneConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsePlaylistPlayer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for usePlaylistPlayer, looked up once against the outer class's class_ref.
		/// </summary>
		static IntPtr id_usePlaylistPlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager']/method[@name='usePlaylistPlayer' and count(parameter)=0]"
		[Register ("usePlaylistPlayer", "()Z", "GetUsePlaylistPlayerHandler")]
		public virtual unsafe bool UsePlaylistPlayer ()
		{
			if (id_usePlaylistPlayer == IntPtr.Zero)
				id_usePlaylistPlayer = JNIEnv.GetMethodID (class_ref, "usePlaylistPlayer", "()Z");
			try {
				// Same dispatch rule as UseConfigurationPlayer. The two flags are read by separate
				// Java calls, and nothing here relates them.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_usePlaylistPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usePlaylistPlayer", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// The $ in the registered name is how JNI spells a nested Java class, so this type binds
		/// the inner class GetConfigurationTask of TuneConfigurationManager.
		/// </summary>
		[global::Android.Runtime.Register ("com/tune/ma/configuration/TuneConfigurationManager$GetConfigurationTask", DoNotGenerateAcw=true)]
		public class GetConfigurationTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// The new modifier hides the outer class's static fields of the same name. Without it,
			/// code inside this nested class would resolve TuneConfigurationManager instead of its
			/// own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use and caches it in this type's own
			/// java_class_handle, separate from the outer class's cache.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/ma/configuration/TuneConfigurationManager$GetConfigurationTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes the nonvirtual branch of Run target the nested Java class, not the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Run compares against this type, so only a managed subclass of GetConfigurationTask
			/// takes the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetConfigurationTask); }
			}

			/// <summary>
			/// Wraps an existing Java GetConfigurationTask; transfer decides whether the reference
			/// is taken over or duplicated.
			/// </summary>
			protected GetConfigurationTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached method ID of the constructor that takes the enclosing
			/// TuneConfigurationManager.
			/// </summary>
			static IntPtr id_ctor_Lcom_tune_ma_configuration_TuneConfigurationManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager.GetConfigurationTask']/constructor[@name='TuneConfigurationManager.GetConfigurationTask' and count(parameter)=1 and parameter[1][@type='com.tune.ma.configuration.TuneConfigurationManager']]"
			[Register (".ctor", "(Lcom/tune/ma/configuration/TuneConfigurationManager;)V", "")]
			public unsafe GetConfigurationTask (global::Com.Tune.MA.Configuration.TuneConfigurationManager p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java side has already created this object and is attaching its
				// managed peer.
				if (Handle != IntPtr.Zero)
					return;

				// The only constructor argument is the outer manager, which is how a non-static
				// Java inner class receives its enclosing instance.
				const string __id = "(Lcom/tune/ma/configuration/TuneConfigurationManager;)V";
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass gets a Java object of its own Java-side class, created
					// from the managed type and this signature.
					if (GetType () != typeof (GetConfigurationTask)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// For the exact type, the constructor ID is resolved once against the nested
					// class_ref.
					if (id_ctor_Lcom_tune_ma_configuration_TuneConfigurationManager_ == IntPtr.Zero)
						id_ctor_Lcom_tune_ma_configuration_TuneConfigurationManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/ma/configuration/TuneConfigurationManager;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_ma_configuration_TuneConfigurationManager_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after SetHandle has linked the new object, using
					// the same one-argument buffer.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_ma_configuration_TuneConfigurationManager_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the run callback, so Java can reach a managed override of Run.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Run. It is bound when a managed subclass
			/// overrides Run, which is also the Runnable entry point Java threads invoke.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java's run on a subclass's peer arrives here. The managed Run then executes on
			/// whatever thread Java called run from.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.MA.Configuration.TuneConfigurationManager.GetConfigurationTask __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfigurationManager.GetConfigurationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for run with signature ()V, cached against the nested class, not the outer
			/// one.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfigurationManager.GetConfigurationTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// The ID is looked up in GetConfigurationTask's Java class because the outer class
				// does not declare run.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {

					// Calling Run from managed code executes the Java run body synchronously on
					// the current thread; nothing here posts it to another thread.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
				} finally {
				}
			}
		}
	}
}
