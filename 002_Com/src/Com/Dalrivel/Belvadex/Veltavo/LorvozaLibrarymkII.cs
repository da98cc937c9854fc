/*
 * Makes a Java login helper class, and three types nested inside it, usable from .NET by calling
 * through JNI. LorvozaRave caches its Java class, method IDs and field IDs in static fields the
 * first time each is needed. Each instance member makes a virtual call when the object is exactly
 * LorvozaRave and a nonvirtual call when it is a subclass. Static n_ callbacks, built on demand by
 * the Get…Handler methods and named in Register attributes, carry calls from Java back into .NET
 * overrides. The nested ILorvozaRaveDelegate interface receives sign-in, profile, display-name,
 * login and logout events; its invoker forwards them to Java listeners that have no .NET peer.
 * CachedRaveId and LoginDetails wrap two nested Java classes, and LoginDetails reads and writes
 * its two Java fields directly.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaRave", DoNotGenerateAcw=true)]
	public class LorvozaRave : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/field[@name='mShowingProfile']"
		[Register ("mShowingProfile")]
		protected bool MShowingProfile {
			// Reads the protected Java boolean on every access. Only the field ID is cached in
			// .NET, so the value always reflects what the Java object currently holds.
			get {
				// The field ID is looked up once and kept in a static field, since JNI field IDs
				// stay valid while the class is loaded. "Z" is the JNI type code for boolean.
				if (id_mShowingProfile_jfieldId == IntPtr.Zero)
					id_mShowingProfile_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowingProfile", "Z");
				// Reads from the Java object behind Handle, so Java code that sets mShowingProfile
				// on the same instance sees the same flag.
				return JNIEnv.GetBooleanField (Handle, id_mShowingProfile_jfieldId);
			}
			// The getter and the setter share one cached ID, so whichever runs first does the name
			// lookup.
			set {
				if (id_mShowingProfile_jfieldId == IntPtr.Zero)
					id_mShowingProfile_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowingProfile", "Z");
				JNIEnv.SetField (Handle, id_mShowingProfile_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/field[@name='mShowingSignIn']"
		[Register ("mShowingSignIn")]
		protected bool MShowingSignIn {
			// Same pattern as MShowingProfile, for the mShowingSignIn flag: a live read of the
			// Java field through an ID that is cached on first use.
			get {
				if (id_mShowingSignIn_jfieldId == IntPtr.Zero)
					id_mShowingSignIn_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowingSignIn", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mShowingSignIn_jfieldId);
			}
			// Writes the flag into the Java object, so Java code reading mShowingSignIn sees the
			// new value at once.
			set {
				if (id_mShowingSignIn_jfieldId == IntPtr.Zero)
					id_mShowingSignIn_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowingSignIn", "Z");
				JNIEnv.SetField (Handle, id_mShowingSignIn_jfieldId, value);
			}
		}

		/// <summary>
		/// Static, so one field ID serves every instance. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_mShowingProfile_jfieldId;
		/// <summary>
		/// Cache for mShowingSignIn's field ID, filled by whichever of its get or set runs first.
		/// </summary>
		static IntPtr id_mShowingSignIn_jfieldId;
		/// <summary>
		/// Stores the Java class reference that FindClass fills in. The new modifier hides the base
		/// member of the same name, so this type keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method, field and constructor lookup in the outer class starts from this class.
		/// java_class_handle is passed by reference so the class that is found can be stored and
		/// reused on later calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRave", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides whether a call dispatches virtually or is
		/// pinned to the lorvozaRave implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member. When they are equal, the object is
		/// exactly LorvozaRave and an ordinary virtual call is made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaRave); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected LorvozaRave (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument &lt;init&gt;. It is looked up once, and only on the
		/// exact-type path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/constructor[@name='lorvozaRave' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe LorvozaRave () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base was given IntPtr.Zero, so Handle is non-zero here only if a Java object was
			// already bound to this peer before the body ran. Creating a second Java object must
			// then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass needs a Java peer of its own type, not of lorvozaRave. Otherwise
			// calls from Java would never reach its overrides. So the instance is created from the
			// subclass's type and signature rather than from class_ref.
			if (GetType () != typeof (LorvozaRave)) {
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// "()V" constructor. TransferLocalRef lets the peer keep its own reference and
				// release the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact type: build a plain lorvozaRave instance from the cached class and constructor
			// ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Kept in a static field, so the delegate stays reachable for the life of the process once
		/// it has been handed to the runtime.
		/// </summary>
		static Delegate cb_isAuthenticated;
#pragma warning restore 0169
		/// <summary>
		/// Method ID for the virtual path only. The nonvirtual path looks its ID up on
		/// ThresholdClass at every call.
		/// </summary>
		static IntPtr id_isAuthenticated;

		/// <summary>
		/// The Register attribute on the IsAuthenticated getter names this method; that is how the
		/// runtime finds the callback for Java's isAuthenticated. The delegate is built on the
		/// first call and reused afterward.
		/// </summary>
		static Delegate GetIsAuthenticatedHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsAuthenticated with exception handling for
			// calls that arrive from Java.
			if (cb_isAuthenticated == null)
				cb_isAuthenticated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAuthenticated);
			return cb_isAuthenticated;
		}

		/// <summary>
		/// Entry point when Java calls isAuthenticated on an object whose class is a .NET subclass.
		/// It finds the .NET peer for native__this and returns its property value, which may come
		/// from an override.
		/// </summary>
		static bool n_IsAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the calling Java frame and the
			// wrapper must not delete it.
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAuthenticated;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='isAuthenticated' and count(parameter)=0]"
		public virtual unsafe bool IsAuthenticated {
			// The Java method isAuthenticated()Z takes no arguments and returns a boolean, so it
			// is mapped to a property and the attribute sits on the getter.
			[Register ("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
			get {
				if (id_isAuthenticated == IntPtr.Zero)
					id_isAuthenticated = JNIEnv.GetMethodID (class_ref, "isAuthenticated", "()Z");
				// Exact type: an ordinary virtual call. Subclass: a nonvirtual call pinned to
				// lorvozaRave's Java body, so that base.IsAuthenticated inside an override runs
				// Java's own code instead of dispatching back into the override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAuthenticated);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAuthenticated", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Static cache for the isCurrentGuest callback delegate. It stays null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_isCurrentGuest;
#pragma warning restore 0169
		static IntPtr id_isCurrentGuest;

		/// <summary>
		/// Creates the callback for Java's isCurrentGuest on the first request and returns the same
		/// delegate afterward.
		/// </summary>
		static Delegate GetIsCurrentGuestHandler ()
		{
			if (cb_isCurrentGuest == null)
				cb_isCurrentGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentGuest);
			return cb_isCurrentGuest;
		}

		/// <summary>
		/// Java-to-.NET path: maps native__this to its LorvozaRave peer and reads IsCurrentGuest,
		/// which may be a .NET override.
		/// </summary>
		static bool n_IsCurrentGuest (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentGuest;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='isCurrentGuest' and count(parameter)=0]"
		public virtual unsafe bool IsCurrentGuest {
			[Register ("isCurrentGuest", "()Z", "GetIsCurrentGuestHandler")]
			get {
				if (id_isCurrentGuest == IntPtr.Zero)
					id_isCurrentGuest = JNIEnv.GetMethodID (class_ref, "isCurrentGuest", "()Z");
				// Same dispatch rule as IsAuthenticated: virtual for the exact type, nonvirtual
				// otherwise. The nonvirtual branch calls GetMethodID on every access instead of
				// caching the ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCurrentGuest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCurrentGuest", "()Z"));
			}
		}

#pragma warning disable 0169
		static Delegate cb_isLastGuest;
#pragma warning restore 0169
		static IntPtr id_isLastGuest;

		/// <summary>
		/// Returns the cached delegate for isLastGuest, building it on the first call.
		/// </summary>
		static Delegate GetIsLastGuestHandler ()
		{
			if (cb_isLastGuest == null)
				cb_isLastGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastGuest);
			return cb_isLastGuest;
		}

		/// <summary>
		/// Called from Java. The bool from the .NET property goes back to Java as the JNI boolean
		/// result.
		/// </summary>
		static bool n_IsLastGuest (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLastGuest;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='isLastGuest' and count(parameter)=0]"
		public virtual unsafe bool IsLastGuest {
			[Register ("isLastGuest", "()Z", "GetIsLastGuestHandler")]
			get {
				if (id_isLastGuest == IntPtr.Zero)
					id_isLastGuest = JNIEnv.GetMethodID (class_ref, "isLastGuest", "()Z");
				// For a subclass, ThresholdClass is lorvozaRave's class, so lorvozaRave's own
				// implementation of isLastGuest runs even when the Java peer overrides it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLastGuest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLastGuest", "()Z"));
			}
		}

#pragma warning disable 0169
		static Delegate cb_isRaveInitialized;
#pragma warning restore 0169
		static IntPtr id_isRaveInitialized;

		/// <summary>
		/// Handler for isRaveInitialized, built on first use. Its delegate type, Func&lt;IntPtr,
		/// IntPtr, bool&gt;, matches the JNI environment, the receiver and the boolean result.
		/// </summary>
		static Delegate GetIsRaveInitializedHandler ()
		{
			if (cb_isRaveInitialized == null)
				cb_isRaveInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRaveInitialized);
			return cb_isRaveInitialized;
		}

		/// <summary>
		/// Returns whatever the peer's IsRaveInitialized reports, including a .NET override's
		/// answer.
		/// </summary>
		static bool n_IsRaveInitialized (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRaveInitialized;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='isRaveInitialized' and count(parameter)=0]"
		public virtual unsafe bool IsRaveInitialized {
			[Register ("isRaveInitialized", "()Z", "GetIsRaveInitializedHandler")]
			get {
				if (id_isRaveInitialized == IntPtr.Zero)
					id_isRaveInitialized = JNIEnv.GetMethodID (class_ref, "isRaveInitialized", "()Z");
				// The boolean comes straight from Java; nothing is stored on the .NET side between
				// calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRaveInitialized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRaveInitialized", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for the static changeRaveDisplayName. The empty handler string in the
		/// attribute below means there is no Java-to-.NET callback, so .NET cannot override this
		/// member.
		/// </summary>
		static IntPtr id_changeRaveDisplayName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='changeRaveDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("changeRaveDisplayName", "(Ljava/lang/String;)V", "")]
		public static unsafe void ChangeRaveDisplayName (string p0)
		{
			// A static Java method needs GetStaticMethodID, because CallStaticVoidMethod takes a
			// static method ID.
			if (id_changeRaveDisplayName_Ljava_lang_String_ == IntPtr.Zero)
				id_changeRaveDisplayName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "changeRaveDisplayName", "(Ljava/lang/String;)V");
			// Converts the .NET string to a Java string. This method owns that local reference,
			// and the finally block releases it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot for the single argument. It is on the stack, so it needs no
				// pinning and is gone when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Called on the class rather than on an instance. No Handle is involved, so no
				// LorvozaRave object is needed.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_changeRaveDisplayName_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static currentRaveDisplayName, looked up once.
		/// </summary>
		static IntPtr id_currentRaveDisplayName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='currentRaveDisplayName' and count(parameter)=0]"
		[Register ("currentRaveDisplayName", "()Ljava/lang/String;", "")]
		public static unsafe string CurrentRaveDisplayName ()
		{
			if (id_currentRaveDisplayName == IntPtr.Zero)
				id_currentRaveDisplayName = JNIEnv.GetStaticMethodID (class_ref, "currentRaveDisplayName", "()Ljava/lang/String;");
			// The Java call returns a local reference to a string. GetString converts it and, with
			// TransferLocalRef, releases that reference, so no reference is left behind after the
			// call.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_currentRaveDisplayName), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for currentRaveId callbacks. Its result type is IntPtr because a Java string
		/// travels back as a JNI reference.
		/// </summary>
		static Delegate cb_currentRaveId;
#pragma warning restore 0169
		static IntPtr id_currentRaveId;

		/// <summary>
		/// Builds the currentRaveId callback the first time the runtime asks for it, then returns
		/// the cached one.
		/// </summary>
		static Delegate GetCurrentRaveIdHandler ()
		{
			if (cb_currentRaveId == null)
				cb_currentRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentRaveId);
			return cb_currentRaveId;
		}

		/// <summary>
		/// Java asks a .NET subclass for currentRaveId. The override's string becomes a new Java
		/// string, and its local reference is returned to the caller, which then owns it.
		/// </summary>
		static IntPtr n_CurrentRaveId (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentRaveId ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='currentRaveId' and count(parameter)=0]"
		[Register ("currentRaveId", "()Ljava/lang/String;", "GetCurrentRaveIdHandler")]
		public virtual unsafe string CurrentRaveId ()
		{
			if (id_currentRaveId == IntPtr.Zero)
				id_currentRaveId = JNIEnv.GetMethodID (class_ref, "currentRaveId", "()Ljava/lang/String;");
			// Both branches convert the returned Java string and free its local reference. They
			// differ only in virtual versus nonvirtual dispatch.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_currentRaveId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "currentRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_lastRaveId;
#pragma warning restore 0169
		static IntPtr id_lastRaveId;

		/// <summary>
		/// Callback for lastRaveId, created on the first request.
		/// </summary>
		static Delegate GetLastRaveIdHandler ()
		{
			if (cb_lastRaveId == null)
				cb_lastRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastRaveId);
			return cb_lastRaveId;
		}

		/// <summary>
		/// Mirror of n_CurrentRaveId for lastRaveId: the .NET string goes in and a new local Java
		/// string reference comes out.
		/// </summary>
		static IntPtr n_LastRaveId (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastRaveId ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='lastRaveId' and count(parameter)=0]"
		[Register ("lastRaveId", "()Ljava/lang/String;", "GetLastRaveIdHandler")]
		public virtual unsafe string LastRaveId ()
		{
			if (id_lastRaveId == IntPtr.Zero)
				id_lastRaveId = JNIEnv.GetMethodID (class_ref, "lastRaveId", "()Ljava/lang/String;");
			// For a subclass, the method ID is fetched from ThresholdClass on every call; only the
			// exact-type branch uses id_lastRaveId.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_lastRaveId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_logoutCurrentUser;
#pragma warning restore 0169
		static IntPtr id_logoutCurrentUser;

		/// <summary>
		/// Uses Action rather than Func because logoutCurrentUser returns void.
		/// </summary>
		static Delegate GetLogoutCurrentUserHandler ()
		{
			if (cb_logoutCurrentUser == null)
				cb_logoutCurrentUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogoutCurrentUser);
			return cb_logoutCurrentUser;
		}

		/// <summary>
		/// Runs the peer's LogoutCurrentUser when Java invokes logoutCurrentUser on an instance of
		/// a .NET subclass.
		/// </summary>
		static void n_LogoutCurrentUser (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogoutCurrentUser ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='logoutCurrentUser' and count(parameter)=0]"
		[Register ("logoutCurrentUser", "()V", "GetLogoutCurrentUserHandler")]
		public virtual unsafe void LogoutCurrentUser ()
		{
			if (id_logoutCurrentUser == IntPtr.Zero)
				id_logoutCurrentUser = JNIEnv.GetMethodID (class_ref, "logoutCurrentUser", "()V");
			// There is no result to convert; the only work here is choosing virtual or nonvirtual
			// dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logoutCurrentUser);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logoutCurrentUser", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback cache for onLoginStatusChanged, which this class implements as part of
		/// IRaveLoginStatusListener.
		/// </summary>
		static Delegate cb_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
#pragma warning restore 0169
		static IntPtr id_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;

		static Delegate GetOnLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			// The delegate takes four IntPtr values: the environment, the receiver and the two
			// object arguments.
			if (cb_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_);
			return cb_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Runs when Java invokes onLoginStatusChanged on an instance of a .NET subclass. Both
		/// arguments are wrapped without taking ownership, then the .NET method runs.
		/// </summary>
		static void n_OnLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the nested RaveLoginStatus type from the listener interface. Both references,
			// this one and p1, stay owned by the Java caller.
			global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginStatusChanged (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='onLoginStatusChanged' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.login.RaveLoginStatusListener.RaveLoginStatus'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onLoginStatusChanged", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V", "GetOnLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void OnLoginStatusChanged (global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, global::CO.Valmelia.Sdk.RaveException p1)
		{
			if (id_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onLoginStatusChanged", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V");
			// Two argument slots in the order of the JNI signature, status first and exception
			// second. Swapping them would pass objects of the wrong Java types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An interface method implemented on the class itself, so it follows the same
			// threshold rule as the other instance members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginStatusChanged", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_performCrossAppLogin_Landroid_app_Activity_;
#pragma warning restore 0169
		static IntPtr id_performCrossAppLogin_Landroid_app_Activity_;

		/// <summary>
		/// Handler factory for performCrossAppLogin. The third IntPtr in the delegate carries the
		/// Activity reference.
		/// </summary>
		static Delegate GetPerformCrossAppLogin_Landroid_app_Activity_Handler ()
		{
			if (cb_performCrossAppLogin_Landroid_app_Activity_ == null)
				cb_performCrossAppLogin_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformCrossAppLogin_Landroid_app_Activity_);
			return cb_performCrossAppLogin_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the incoming Activity reference as Android.App.Activity without owning it, and
		/// passes it to the .NET override.
		/// </summary>
		static void n_PerformCrossAppLogin_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PerformCrossAppLogin (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='performCrossAppLogin' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("performCrossAppLogin", "(Landroid/app/Activity;)V", "GetPerformCrossAppLogin_Landroid_app_Activity_Handler")]
		public virtual unsafe void PerformCrossAppLogin (global::Android.App.Activity p0)
		{
			if (id_performCrossAppLogin_Landroid_app_Activity_ == IntPtr.Zero)
				id_performCrossAppLogin_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "performCrossAppLogin", "(Landroid/app/Activity;)V");
			// The Activity is passed to Java as its handle in a single JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_performCrossAppLogin_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performCrossAppLogin", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_presentProfile_Landroid_app_Activity_;
#pragma warning restore 0169
		static IntPtr id_presentProfile_Landroid_app_Activity_;

		/// <summary>
		/// Creates the presentProfile callback on the first request.
		/// </summary>
		static Delegate GetPresentProfile_Landroid_app_Activity_Handler ()
		{
			if (cb_presentProfile_Landroid_app_Activity_ == null)
				cb_presentProfile_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PresentProfile_Landroid_app_Activity_);
			return cb_presentProfile_Landroid_app_Activity_;
		}

		/// <summary>
		/// A Java call to presentProfile on a .NET subclass lands here and is forwarded with the
		/// wrapped Activity.
		/// </summary>
		static void n_PresentProfile_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PresentProfile (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='presentProfile' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("presentProfile", "(Landroid/app/Activity;)V", "GetPresentProfile_Landroid_app_Activity_Handler")]
		public virtual unsafe void PresentProfile (global::Android.App.Activity p0)
		{
			if (id_presentProfile_Landroid_app_Activity_ == IntPtr.Zero)
				id_presentProfile_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "presentProfile", "(Landroid/app/Activity;)V");
			// The Activity handle sits in a stack-allocated JValue that lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_presentProfile_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentProfile", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_presentSignIn_Landroid_app_Activity_;
#pragma warning restore 0169
		static IntPtr id_presentSignIn_Landroid_app_Activity_;

		/// <summary>
		/// Handler factory for presentSignIn, with the same shape as the presentProfile one.
		/// </summary>
		static Delegate GetPresentSignIn_Landroid_app_Activity_Handler ()
		{
			if (cb_presentSignIn_Landroid_app_Activity_ == null)
				cb_presentSignIn_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PresentSignIn_Landroid_app_Activity_);
			return cb_presentSignIn_Landroid_app_Activity_;
		}

		/// <summary>
		/// Forwards Java's presentSignIn to the .NET override, with the Activity wrapped.
		/// </summary>
		static void n_PresentSignIn_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PresentSignIn (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='presentSignIn' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("presentSignIn", "(Landroid/app/Activity;)V", "GetPresentSignIn_Landroid_app_Activity_Handler")]
		public virtual unsafe void PresentSignIn (global::Android.App.Activity p0)
		{
			if (id_presentSignIn_Landroid_app_Activity_ == IntPtr.Zero)
				id_presentSignIn_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "presentSignIn", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Handle is this object's Java reference, and __args carries the Activity.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_presentSignIn_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "presentSignIn", "(Landroid/app/Activity;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_;
#pragma warning restore 0169
		static IntPtr id_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_;

		/// <summary>
		/// Builds the callback that Java uses when a .NET subclass overrides SetDelegate.
		/// </summary>
		static Delegate GetSetDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_ == null)
				cb_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_);
			return cb_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_;
		}

		static void n_SetDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as an interface. GetObject may wrap it in
			// ILorvozaRaveDelegateInvoker when Java hands over a listener with no .NET peer.
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped listener on, so the override receives an ILorvozaRaveDelegate
			// whether the listener came from .NET or from Java.
			__this.SetDelegate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.veltavo.lorvozaRave.lorvozaRaveDelegate']]"
		[Register ("setDelegate", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate;)V", "GetSetDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate p0)
		{
			// The parameter type in the signature is the nested Java interface
			// lorvozaRave$lorvozaRaveDelegate. The lookup fails unless it matches the Java method
			// exactly.
			if (id_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_ == IntPtr.Zero)
				id_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate;)V");
			JValue* __args = stackalloc JValue [1];
			// ILorvozaRaveDelegate extends IJavaObject, so the listener always has a Java handle
			// to put in the argument slot.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDelegate_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_lorvozaRaveDelegate_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelegate", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;
#pragma warning restore 0169
		static IntPtr id_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;

		/// <summary>
		/// Factory for the callback that lets Java reach a .NET override of
		/// SetupLoginStatusCallbackWithExternalCallback.
		/// </summary>
		static Delegate GetSetupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_Handler ()
		{
			if (cb_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ == null)
				cb_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_);
			return cb_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;
		}

		/// <summary>
		/// The listener arrives as IRaveLoginStatusListener. LorvozaRave itself implements that
		/// interface, so the argument can be a LorvozaRave.
		/// </summary>
		static void n_SetupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaRave __this = global::Java.Lang.Object.GetObject<LorvozaRave> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetupLoginStatusCallbackWithExternalCallback (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='setupLoginStatusCallbackWithExternalCallback' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.login.RaveLoginStatusListener']]"
		[Register ("setupLoginStatusCallbackWithExternalCallback", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V", "GetSetupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_Handler")]
		public virtual unsafe void SetupLoginStatusCallbackWithExternalCallback (global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0)
		{
			if (id_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ == IntPtr.Zero)
				id_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ = JNIEnv.GetMethodID (class_ref, "setupLoginStatusCallbackWithExternalCallback", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Packs the listener's Java handle as the single argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setupLoginStatusCallbackWithExternalCallback_Lco_ravesocial_sdk_login_RaveLoginStatusListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupLoginStatusCallbackWithExternalCallback", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V"), __args);
		}

		/// <summary>
		/// Cached ID for the static sharedInstance. It has no handler, so .NET cannot override it.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaRave;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave SharedInstance ()
		{
			// The JNI return type names lorvozaRave itself, so only a static method returning that
			// class matches.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaRave;");
			// The static Java method returns a local reference. GetObject gives it a LorvozaRave
			// wrapper, and TransferLocalRef hands the reference over so none is left dangling.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This class wraps a Java object that implements lorvozaRaveDelegate but has no .NET
		/// peer. Each interface call is forwarded to the Java object through JNI.
		/// </summary>
		[Register ("com/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate", DoNotGenerateAcw=true)]
		internal class ILorvozaRaveDelegateInvoker : global::Java.Lang.Object, ILorvozaRaveDelegate {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not to the
			/// interface. Every method ID in this invoker is looked up on it, which is why those
			/// IDs are instance fields.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the interface view of a Java handle through the runtime's object lookup.
			/// </summary>
			public static ILorvozaRaveDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILorvozaRaveDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument list, so a handle that is not a
			/// lorvozaRaveDelegate throws InvalidCastException before the wrapper takes it over.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the interface class, so any Java class that implements it
				// passes. The error message names both the object's actual class and the expected
				// interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.veltavo.lorvozaRave.lorvozaRaveDelegate"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base cleanup. Zeroing it keeps a second
			/// Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first and base then adopts the handle according to transfer; only
			/// after that can the object's class be fetched from Handle.
			/// </summary>
			public ILorvozaRaveDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only until the current
				// native call returns. Promoting it to a global reference lets the invoker keep
				// it, and the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static reference to the interface class itself, found once when the type is
			/// initialized and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate");

			/// <summary>
			/// The runtime class of the wrapped object rather than a fixed class, because the
			/// invoker can wrap any implementing Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ILorvozaRaveDelegateInvoker); }
			}

#pragma warning disable 0169
			/// <summary>
			/// Shared by every .NET implementer of ILorvozaRaveDelegate: the interface's Register
			/// attributes point Java's callbacks at the handlers in this invoker.
			/// </summary>
			static Delegate cb_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_;
#pragma warning restore 0169
			/// <summary>
			/// Per instance, since it belongs to this object's own Java class held in class_ref.
			/// </summary>
			IntPtr id_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_;

			/// <summary>
			/// The handler named by the interface attribute for
			/// lorvozaRaveChangeDisplayNameDidFailWithError, built on the first request.
			/// </summary>
			static Delegate GetLorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_Handler ()
			{
				if (cb_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_ == null)
					cb_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_);
				return cb_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// A Java call of the delegate method on a .NET implementer arrives here. __this is
			/// whatever .NET object implements the interface, not necessarily an invoker.
			/// </summary>
			static void n_LorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The exception is wrapped as Java.Lang.Exception. It is a Java object passed as
				// an argument, not a thrown .NET exception.
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveChangeDisplayNameDidFailWithError (p0);
			}

			/// <summary>
			/// .NET-to-Java direction: calls the method on the wrapped Java listener.
			/// </summary>
			public unsafe void LorvozaRaveChangeDisplayNameDidFailWithError (global::Java.Lang.Exception p0)
			{
				// The ID is looked up on this object's own class rather than the interface, and
				// kept for this invoker.
				if (id_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveChangeDisplayNameDidFailWithError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call. The invoker has no Java body of its own to pin to, so
				// whatever the Java listener implements runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveChangeDisplayNameDidSucceed;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveChangeDisplayNameDidSucceed;

			/// <summary>
			/// Creates the no-argument callback for lorvozaRaveChangeDisplayNameDidSucceed.
			/// </summary>
			static Delegate GetLorvozaRaveChangeDisplayNameDidSucceedHandler ()
			{
				if (cb_lorvozaRaveChangeDisplayNameDidSucceed == null)
					cb_lorvozaRaveChangeDisplayNameDidSucceed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveChangeDisplayNameDidSucceed);
				return cb_lorvozaRaveChangeDisplayNameDidSucceed;
			}

			/// <summary>
			/// Dispatches Java's lorvozaRaveChangeDisplayNameDidSucceed to the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveChangeDisplayNameDidSucceed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveChangeDisplayNameDidSucceed ();
			}

			/// <summary>
			/// Forwards the call to the wrapped Java listener. There are no arguments, so no JValue
			/// array is needed.
			/// </summary>
			public void LorvozaRaveChangeDisplayNameDidSucceed ()
			{
				if (id_lorvozaRaveChangeDisplayNameDidSucceed == IntPtr.Zero)
					id_lorvozaRaveChangeDisplayNameDidSucceed = JNIEnv.GetMethodID (class_ref, "lorvozaRaveChangeDisplayNameDidSucceed", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveChangeDisplayNameDidSucceed);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveProfileCanceled;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveProfileCanceled;

			/// <summary>
			/// Handler for lorvozaRaveProfileCanceled, cached after first use.
			/// </summary>
			static Delegate GetLorvozaRaveProfileCanceledHandler ()
			{
				if (cb_lorvozaRaveProfileCanceled == null)
					cb_lorvozaRaveProfileCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveProfileCanceled);
				return cb_lorvozaRaveProfileCanceled;
			}

			/// <summary>
			/// Java's lorvozaRaveProfileCanceled reaches the .NET implementer through this method.
			/// </summary>
			static void n_LorvozaRaveProfileCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveProfileCanceled ();
			}

			/// <summary>
			/// Invokes lorvozaRaveProfileCanceled on the Java listener behind this invoker.
			/// </summary>
			public void LorvozaRaveProfileCanceled ()
			{
				// The method ID for this name on class_ref is fetched once per invoker instance.
				if (id_lorvozaRaveProfileCanceled == IntPtr.Zero)
					id_lorvozaRaveProfileCanceled = JNIEnv.GetMethodID (class_ref, "lorvozaRaveProfileCanceled", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveProfileCanceled);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_;

			/// <summary>
			/// Handler for lorvozaRaveProfileFailedWithError. Its Action takes the exception
			/// reference as a third IntPtr.
			/// </summary>
			static Delegate GetLorvozaRaveProfileFailedWithError_Ljava_lang_Exception_Handler ()
			{
				if (cb_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_ == null)
					cb_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveProfileFailedWithError_Ljava_lang_Exception_);
				return cb_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Wraps the Java exception without owning it and hands it to the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveProfileFailedWithError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveProfileFailedWithError (p0);
			}

			/// <summary>
			/// Passes the exception object's handle to the Java listener's
			/// lorvozaRaveProfileFailedWithError.
			/// </summary>
			public unsafe void LorvozaRaveProfileFailedWithError (global::Java.Lang.Exception p0)
			{
				if (id_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveProfileFailedWithError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveProfileFailedWithError_Ljava_lang_Exception_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveProfileSucceeded;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveProfileSucceeded;

			/// <summary>
			/// Handler for lorvozaRaveProfileSucceeded, cached after first use.
			/// </summary>
			static Delegate GetLorvozaRaveProfileSucceededHandler ()
			{
				if (cb_lorvozaRaveProfileSucceeded == null)
					cb_lorvozaRaveProfileSucceeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveProfileSucceeded);
				return cb_lorvozaRaveProfileSucceeded;
			}

			/// <summary>
			/// Java-to-.NET path for lorvozaRaveProfileSucceeded.
			/// </summary>
			static void n_LorvozaRaveProfileSucceeded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveProfileSucceeded ();
			}

			/// <summary>
			/// Calls lorvozaRaveProfileSucceeded on the wrapped Java listener.
			/// </summary>
			public void LorvozaRaveProfileSucceeded ()
			{
				if (id_lorvozaRaveProfileSucceeded == IntPtr.Zero)
					id_lorvozaRaveProfileSucceeded = JNIEnv.GetMethodID (class_ref, "lorvozaRaveProfileSucceeded", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveProfileSucceeded);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveSignInCOPPAResult_Z;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveSignInCOPPAResult_Z;

			/// <summary>
			/// The only delegate method here with a primitive argument, so the Action's third
			/// parameter is bool rather than IntPtr.
			/// </summary>
			static Delegate GetLorvozaRaveSignInCOPPAResult_ZHandler ()
			{
				if (cb_lorvozaRaveSignInCOPPAResult_Z == null)
					cb_lorvozaRaveSignInCOPPAResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LorvozaRaveSignInCOPPAResult_Z);
				return cb_lorvozaRaveSignInCOPPAResult_Z;
			}

			/// <summary>
			/// p0 arrives as a plain bool, so no wrapping or ownership rule applies.
			/// </summary>
			static void n_LorvozaRaveSignInCOPPAResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveSignInCOPPAResult (p0);
			}

			public unsafe void LorvozaRaveSignInCOPPAResult (bool p0)
			{
				if (id_lorvozaRaveSignInCOPPAResult_Z == IntPtr.Zero)
					id_lorvozaRaveSignInCOPPAResult_Z = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSignInCOPPAResult", "(Z)V");
				// The JValue holds the bool directly, matching the (Z)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveSignInCOPPAResult_Z, __args);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveSignInCancelled;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveSignInCancelled;

			/// <summary>
			/// Handler for lorvozaRaveSignInCancelled, built on the first request.
			/// </summary>
			static Delegate GetLorvozaRaveSignInCancelledHandler ()
			{
				if (cb_lorvozaRaveSignInCancelled == null)
					cb_lorvozaRaveSignInCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveSignInCancelled);
				return cb_lorvozaRaveSignInCancelled;
			}

			/// <summary>
			/// Routes Java's lorvozaRaveSignInCancelled to the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveSignInCancelled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveSignInCancelled ();
			}

			/// <summary>
			/// Invokes lorvozaRaveSignInCancelled on the Java listener.
			/// </summary>
			public void LorvozaRaveSignInCancelled ()
			{
				if (id_lorvozaRaveSignInCancelled == IntPtr.Zero)
					id_lorvozaRaveSignInCancelled = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSignInCancelled", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveSignInCancelled);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_;

			/// <summary>
			/// Handler for lorvozaRaveSignInFailedWithError, taking an exception reference.
			/// </summary>
			static Delegate GetLorvozaRaveSignInFailedWithError_Ljava_lang_Exception_Handler ()
			{
				if (cb_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_ == null)
					cb_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveSignInFailedWithError_Ljava_lang_Exception_);
				return cb_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Wraps the Java exception without owning it, then calls the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveSignInFailedWithError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveSignInFailedWithError (p0);
			}

			/// <summary>
			/// Sends the exception object's handle to the Java listener's
			/// lorvozaRaveSignInFailedWithError.
			/// </summary>
			public unsafe void LorvozaRaveSignInFailedWithError (global::Java.Lang.Exception p0)
			{
				if (id_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSignInFailedWithError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveSignInFailedWithError_Ljava_lang_Exception_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveSignInSucceeded;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveSignInSucceeded;

			/// <summary>
			/// Handler for lorvozaRaveSignInSucceeded, built once.
			/// </summary>
			static Delegate GetLorvozaRaveSignInSucceededHandler ()
			{
				if (cb_lorvozaRaveSignInSucceeded == null)
					cb_lorvozaRaveSignInSucceeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveSignInSucceeded);
				return cb_lorvozaRaveSignInSucceeded;
			}

			/// <summary>
			/// Java-to-.NET path for lorvozaRaveSignInSucceeded.
			/// </summary>
			static void n_LorvozaRaveSignInSucceeded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveSignInSucceeded ();
			}

			/// <summary>
			/// Calls lorvozaRaveSignInSucceeded on the wrapped Java listener.
			/// </summary>
			public void LorvozaRaveSignInSucceeded ()
			{
				if (id_lorvozaRaveSignInSucceeded == IntPtr.Zero)
					id_lorvozaRaveSignInSucceeded = JNIEnv.GetMethodID (class_ref, "lorvozaRaveSignInSucceeded", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveSignInSucceeded);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_;

			/// <summary>
			/// Handler for lorvozaRaveUserDidLogin, whose argument is a LoginDetails object.
			/// </summary>
			static Delegate GetLorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_Handler ()
			{
				if (cb_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_ == null)
					cb_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_);
				return cb_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_;
			}

			/// <summary>
			/// Wraps the LoginDetails reference without owning it. The .NET implementer can read
			/// LoginViaCAL and PreviousRaveId from it, and both reach into the Java fields
			/// directly.
			/// </summary>
			static void n_LorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.LoginDetails p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.LoginDetails> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveUserDidLogin (p0);
			}

			public unsafe void LorvozaRaveUserDidLogin (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.LoginDetails p0)
			{
				if (id_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_ == IntPtr.Zero)
					id_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveUserDidLogin", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRave$LoginDetails;)V");
				// The LoginDetails handle becomes the single argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveUserDidLogout;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveUserDidLogout;

			/// <summary>
			/// Handler for lorvozaRaveUserDidLogout, cached after first use.
			/// </summary>
			static Delegate GetLorvozaRaveUserDidLogoutHandler ()
			{
				if (cb_lorvozaRaveUserDidLogout == null)
					cb_lorvozaRaveUserDidLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LorvozaRaveUserDidLogout);
				return cb_lorvozaRaveUserDidLogout;
			}

			/// <summary>
			/// Routes Java's lorvozaRaveUserDidLogout to the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveUserDidLogout (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveUserDidLogout ();
			}

			/// <summary>
			/// Invokes lorvozaRaveUserDidLogout on the Java listener.
			/// </summary>
			public void LorvozaRaveUserDidLogout ()
			{
				if (id_lorvozaRaveUserDidLogout == IntPtr.Zero)
					id_lorvozaRaveUserDidLogout = JNIEnv.GetMethodID (class_ref, "lorvozaRaveUserDidLogout", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveUserDidLogout);
			}

#pragma warning disable 0169
			static Delegate cb_lorvozaRaveUserLoginError_Ljava_lang_Exception_;
#pragma warning restore 0169
			IntPtr id_lorvozaRaveUserLoginError_Ljava_lang_Exception_;

			/// <summary>
			/// Handler for lorvozaRaveUserLoginError, taking an exception reference.
			/// </summary>
			static Delegate GetLorvozaRaveUserLoginError_Ljava_lang_Exception_Handler ()
			{
				if (cb_lorvozaRaveUserLoginError_Ljava_lang_Exception_ == null)
					cb_lorvozaRaveUserLoginError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LorvozaRaveUserLoginError_Ljava_lang_Exception_);
				return cb_lorvozaRaveUserLoginError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Wraps the exception reference without owning it before calling the .NET implementer.
			/// </summary>
			static void n_LorvozaRaveUserLoginError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.ILorvozaRaveDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LorvozaRaveUserLoginError (p0);
			}

			/// <summary>
			/// Passes the exception's handle to the Java listener's lorvozaRaveUserLoginError.
			/// </summary>
			public unsafe void LorvozaRaveUserLoginError (global::Java.Lang.Exception p0)
			{
				if (id_lorvozaRaveUserLoginError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_lorvozaRaveUserLoginError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lorvozaRaveUserLoginError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_lorvozaRaveUserLoginError_Ljava_lang_Exception_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/interface[@name='lorvozaRave.lorvozaRaveDelegate']"
		[Register ("com/dalrivel/belvadex/veltavo/lorvozaRave$lorvozaRaveDelegate", "", "Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker")]
		public interface ILorvozaRaveDelegate : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveChangeDisplayNameDidFailWithError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("lorvozaRaveChangeDisplayNameDidFailWithError", "(Ljava/lang/Exception;)V", "GetLorvozaRaveChangeDisplayNameDidFailWithError_Ljava_lang_Exception_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveChangeDisplayNameDidFailWithError (global::Java.Lang.Exception p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveChangeDisplayNameDidSucceed' and count(parameter)=0]"
			[Register ("lorvozaRaveChangeDisplayNameDidSucceed", "()V", "GetLorvozaRaveChangeDisplayNameDidSucceedHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveChangeDisplayNameDidSucceed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveProfileCanceled' and count(parameter)=0]"
			[Register ("lorvozaRaveProfileCanceled", "()V", "GetLorvozaRaveProfileCanceledHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveProfileCanceled ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveProfileFailedWithError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("lorvozaRaveProfileFailedWithError", "(Ljava/lang/Exception;)V", "GetLorvozaRaveProfileFailedWithError_Ljava_lang_Exception_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveProfileFailedWithError (global::Java.Lang.Exception p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveProfileSucceeded' and count(parameter)=0]"
			[Register ("lorvozaRaveProfileSucceeded", "()V", "GetLorvozaRaveProfileSucceededHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveProfileSucceeded ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveSignInCOPPAResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("lorvozaRaveSignInCOPPAResult", "(Z)V", "GetLorvozaRaveSignInCOPPAResult_ZHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveSignInCOPPAResult (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveSignInCancelled' and count(parameter)=0]"
			[Register ("lorvozaRaveSignInCancelled", "()V", "GetLorvozaRaveSignInCancelledHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveSignInCancelled ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveSignInFailedWithError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("lorvozaRaveSignInFailedWithError", "(Ljava/lang/Exception;)V", "GetLorvozaRaveSignInFailedWithError_Ljava_lang_Exception_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveSignInFailedWithError (global::Java.Lang.Exception p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveSignInSucceeded' and count(parameter)=0]"
			[Register ("lorvozaRaveSignInSucceeded", "()V", "GetLorvozaRaveSignInSucceededHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveSignInSucceeded ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveUserDidLogin' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.veltavo.lorvozaRave.LoginDetails']]"
			[Register ("lorvozaRaveUserDidLogin", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRave$LoginDetails;)V", "GetLorvozaRaveUserDidLogin_Lcom_dalrivel_belvadex_veltavo_lorvozaRave_LoginDetails_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveUserDidLogin (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.LoginDetails p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveUserDidLogout' and count(parameter)=0]"
			[Register ("lorvozaRaveUserDidLogout", "()V", "GetLorvozaRaveUserDidLogoutHandler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveUserDidLogout ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.lorvozaRaveDelegate']/method[@name='lorvozaRaveUserLoginError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("lorvozaRaveUserLoginError", "(Ljava/lang/Exception;)V", "GetLorvozaRaveUserLoginError_Ljava_lang_Exception_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRave/ILorvozaRaveDelegateInvoker, TalriTia")]
			void LorvozaRaveUserLoginError (global::Java.Lang.Exception p0);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.CachedRaveId']"
		[Register ("com/dalrivel/belvadex/veltavo/lorvozaRave$CachedRaveId", DoNotGenerateAcw=true)]
		public class CachedRaveId : global::Java.Lang.Object {
			/// <summary>
			/// new hides the outer class's handle, so this nested class caches its own Java class
			/// and does not overwrite lorvozaRave's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Looks up lorvozaRave$CachedRaveId; the $ marks a nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRave$CachedRaveId", ref java_class_handle);
				}
			}

			/// <summary>
			/// The same ThresholdClass and ThresholdType pair as in the outer class, pointing at
			/// the nested class instead.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CachedRaveId); }
			}

			/// <summary>
			/// Wraps an existing Java CachedRaveId without creating one.
			/// </summary>
			protected CachedRaveId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// ID of the constructor that takes a RaveUser. Each overload has its own static,
			/// because each has its own signature.
			/// </summary>
			static IntPtr id_ctor_Lco_ravesocial_sdk_core_RaveUser_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.CachedRaveId']/constructor[@name='lorvozaRave.CachedRaveId' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.core.RaveUser']]"
			[Register (".ctor", "(Lco/ravesocial/sdk/core/RaveUser;)V", "")]
			public unsafe CachedRaveId (global::CO.Valmelia.Sdk.Core.IRaveUser p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Handle check and the subclass branch follow the same rules as the
				// lorvozaRave constructor. This overload also forwards the user argument to the
				// Java constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The argument array is filled before the type check, since both the subclass path
				// and the exact-type path pass it to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				// p0 is an IRaveUser and is passed as its Java handle.
				__args [0] = new JValue (p0);
				if (GetType () != typeof (CachedRaveId)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lco/ravesocial/sdk/core/RaveUser;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lco/ravesocial/sdk/core/RaveUser;)V", __args);
					return;
				}

				// Exact type: use the cached constructor ID on CachedRaveId's class.
				if (id_ctor_Lco_ravesocial_sdk_core_RaveUser_ == IntPtr.Zero)
					id_ctor_Lco_ravesocial_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lco/ravesocial/sdk/core/RaveUser;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lco_ravesocial_sdk_core_RaveUser_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lco_ravesocial_sdk_core_RaveUser_, __args);
			}

			/// <summary>
			/// ID of the (String, boolean) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Z;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.CachedRaveId']/constructor[@name='lorvozaRave.CachedRaveId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
			public unsafe CachedRaveId (string p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The Java string is created before try, so finally only ever releases a reference
				// that exists.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two slots in signature order: the string first, then the boolean.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// The subclass path also sits inside try, so its early return still runs
					// finally and frees the string.
					if (GetType () != typeof (CachedRaveId)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
				} finally {
					// Deleting the local reference drops only this method's handle; the Java
					// object can still hold the string it received.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// ID of the constructor that takes a single String.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.CachedRaveId']/constructor[@name='lorvozaRave.CachedRaveId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe CachedRaveId (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same string lifetime rule as the two-argument overload: create it here, free it
				// in finally on every path.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () != typeof (CachedRaveId)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.LoginDetails']"
		[Register ("com/dalrivel/belvadex/veltavo/lorvozaRave$LoginDetails", DoNotGenerateAcw=true)]
		public class LoginDetails : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.LoginDetails']/field[@name='loginViaCAL']"
			[Register ("loginViaCAL")]
			public bool LoginViaCAL {
				// Reads the public loginViaCAL boolean straight from the Java object; each read
				// goes through JNI.
				get {
					if (id_loginViaCAL_jfieldId == IntPtr.Zero)
						id_loginViaCAL_jfieldId = JNIEnv.GetFieldID (class_ref, "loginViaCAL", "Z");
					return JNIEnv.GetBooleanField (Handle, id_loginViaCAL_jfieldId);
				}
				// Writes loginViaCAL into the Java object, so Java code sees the change.
				set {
					if (id_loginViaCAL_jfieldId == IntPtr.Zero)
						id_loginViaCAL_jfieldId = JNIEnv.GetFieldID (class_ref, "loginViaCAL", "Z");
					JNIEnv.SetField (Handle, id_loginViaCAL_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.LoginDetails']/field[@name='previousRaveId']"
			[Register ("previousRaveId")]
			public string PreviousRaveId {
				// Returns the Java string field as a .NET string, read fresh from Java on each
				// access.
				get {
					if (id_previousRaveId_jfieldId == IntPtr.Zero)
						id_previousRaveId_jfieldId = JNIEnv.GetFieldID (class_ref, "previousRaveId", "Ljava/lang/String;");
					// GetObjectField yields a local reference, which GetString releases via
					// TransferLocalRef.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_previousRaveId_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Sets previousRaveId to a Java string made from value.
				set {
					if (id_previousRaveId_jfieldId == IntPtr.Zero)
						id_previousRaveId_jfieldId = JNIEnv.GetFieldID (class_ref, "previousRaveId", "Ljava/lang/String;");
					// The temporary local reference is freed in finally. The Java field keeps its
					// own reference to the string object, so freeing the local one does not clear
					// the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_previousRaveId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field IDs for the two Java fields, shared by all LoginDetails wrappers.
			/// </summary>
			static IntPtr id_loginViaCAL_jfieldId;
			static IntPtr id_previousRaveId_jfieldId;
			/// <summary>
			/// Hides the outer class's java_class_handle, so LoginDetails caches its own class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Looks up lorvozaRave$LoginDetails; all field and constructor IDs in this class are
			/// resolved against it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRave$LoginDetails", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LoginDetails); }
			}

			/// <summary>
			/// Wraps an existing Java LoginDetails without creating a new one.
			/// </summary>
			protected LoginDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A static separate from the outer class's id_ctor, because this is a different
			/// class's constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRave.LoginDetails']/constructor[@name='lorvozaRave.LoginDetails' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LoginDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// A .NET subclass of LoginDetails gets an instance of its own Java peer type. That
				// type derives from LoginDetails, so it still has the two fields above.
				if (GetType () != typeof (LoginDetails)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}
	}
}
