/*
 * Lets managed code read and write the fields of a Java user record and call its delete, refresh,
 * reset and update methods through JNI, and lets Java reach managed overrides when a C# subclass
 * replaces any of them. Each bound getter, setter and method has the same parts: a static method
 * ID cached on first use, a static callback delegate built on demand, a static n_ function that
 * Java calls back into, and a public virtual member that calls the Java method. An instance needs
 * a live Handle before any member is used; the public constructors create the Java object, and the
 * protected one adopts an existing reference. The GetType check inside each getter and method
 * chooses a virtual JNI call for exact User instances and a nonvirtual call for subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {
	/// <java-name>
	/// co/ravesocial/sdk/internal/dao/User
	/// </java-name>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/dao/User", DoNotGenerateAcw=true)]
	public partial class User : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in through its ref argument; it
		/// starts as IntPtr.Zero, and once set it is reused, so the class is looked up by name only
		/// on the first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class from its slash-separated JNI name; every method ID in this class
		/// is looked up against this reference, so if the name stops matching the Java class, all
		/// of those lookups fail.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/dao/User", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class of this binding to the nonvirtual call paths, so they run User's
		/// own Java implementation rather than an override supplied by a subclass's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter and method compares GetType() with this value. If they are equal, the
		/// instance is exactly User and a plain virtual call is enough. Any other result means a
		/// managed subclass, whose overrides Java would otherwise route straight back into managed
		/// code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (User); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer states
		/// whether the wrapper takes over that reference, for example TransferLocalRef makes it own
		/// the local reference and release it. This is how a Java User handed to managed code gets
		/// its wrapper.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the one-argument Java constructor. It stays IntPtr.Zero until the first
		/// exact User is built with a Long, and later constructions reuse it.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Long_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/constructor[@name='User' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Long;)V", "")]
		public User (global::Java.Lang.Long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object was already attached before this
			// body ran, such as when the runtime activates a managed instance for an existing Java
			// object, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Example: for a class Derived : User, GetType() is typeof(Derived), so this
				// branch runs and builds the Java type that belongs to Derived, keeping the same
				// (Ljava/lang/Long;)V signature and the same p0. Java virtual calls on that object
				// then reach Derived's overrides. For new User(x) the check is false and the
				// class_ref path below runs.
				if (GetType () != typeof (User)) {
					// Creation happens in two steps. StartCreateInstance only allocates the
					// object, and SetHandle binds it to this wrapper before FinishCreateInstance
					// runs the Java constructor, so any callback made during construction can
					// already find this managed instance. TransferLocalRef lets the wrapper take
					// over the local reference that allocation returned.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Long;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above, passing p0 again;
					// this order must stay the same, because the constructor has to run on the
					// object that Handle already refers to.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Long;)V", new JValue (p0));
					// Leaving here keeps the subclass path from also running the exact-User
					// creation below, which would allocate a second object and overwrite Handle.
					return;
				}

				// The constructor's JNI name is <init>, and the descriptor selects the overload
				// that takes a java.lang.Long. The ID is resolved once against class_ref and
				// cached in the static field.
				if (id_ctor_Ljava_lang_Long_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Long;)V");
				// Allocates a plain User through the cached constructor ID and binds it before the
				// constructor body runs, the same way the subclass branch above does.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Long_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking the Java constructor with p0 on the object
				// already held in Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Long_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, filled on the first exact User built with
		/// new User().
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/constructor[@name='User' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public User ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the Long overload, an already attached Handle means construction is skipped so
			// the existing Java object is kept.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets its own Java type through GetType(), so Java code that calls
				// overridden members on that object reaches the managed overrides.
				if (GetType () != typeof (User)) {
					// Allocates and binds before the constructor runs; the wrapper takes over the
					// returned local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument Java constructor on the subclass object that is already
					// bound.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returns early so the exact-User path below cannot replace the Handle just
					// set.
					return;
				}

				// Resolves the ()V constructor against class_ref only once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates a plain User and attaches it to this wrapper before its constructor
				// runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the no-argument Java constructor on the allocated object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of getAchievementList, resolved against class_ref on the first read of the
		/// property. Only the exact-User path reads it; subclasses look up their own ID on each
		/// call.
		/// </summary>
		static IntPtr id_getAchievementList;
		/// <summary>
		/// Delegate given to Java for the overridden getter. The static field builds it only once
		/// and keeps it reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAchievementList;
		/// <summary>
		/// Java calls this when a managed subclass overrides AchievementList. It finds the managed
		/// User for native__this without taking over that reference, reads the managed property, so
		/// the override runs, and returns the list to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetAchievementList (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Achievement>.ToLocalJniHandle (__this.AchievementList);
		}

		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when it binds native
		/// methods for a subclass. JNINativeWrapper wraps n_GetAchievementList so that managed
		/// exceptions are handled at the JNI boundary instead of passing through Java frames.
		/// </summary>
		static Delegate GetGetAchievementListHandler ()
		{
			if (cb_getAchievementList == null)
				cb_getAchievementList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievementList);
			return cb_getAchievementList;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='getAchievementList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.Achievement> AchievementList {
			// Links this getter to the Java name getAchievementList and its JNI signature, and
			// names the handler factory above; a subclass's Java peer uses this link to send calls
			// to the managed override.
			[Register ("getAchievementList", "()Ljava/util/List;", "GetGetAchievementListHandler")]
			get {
				// Resolves the ID lazily. Until the first read the field is IntPtr.Zero, and after
				// that the lookup is skipped.
				if (id_getAchievementList == IntPtr.Zero)
					id_getAchievementList = JNIEnv.GetMethodID (class_ref, "getAchievementList", "()Ljava/util/List;");
				try {
					// For an exact User, a virtual call lets Java dispatch as usual. For a
					// subclass, the nonvirtual call on ThresholdClass runs User's own Java getter;
					// a virtual call here would go to the subclass's Java peer and back into the
					// managed override, which loops if that override calls base. In both cases
					// TransferLocalRef lets the resulting list wrapper take over the returned
					// local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Achievement>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAchievementList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Achievement>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAchievementList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of getActivityList, used only when the instance is exactly User.
		/// </summary>
		static IntPtr id_getActivityList;
		/// <summary>
		/// Callback delegate for a managed override of ActivityList, created on first use and kept
		/// in this field.
		/// </summary>
		static Delegate cb_getActivityList;
		/// <summary>
		/// Called from Java for an overridden ActivityList: it wraps native__this without owning
		/// it, reads the managed list, and returns it to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetActivityList (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Activity>.ToLocalJniHandle (__this.ActivityList);
		}

		/// <summary>
		/// Handler factory named by the Register attribute below; it builds the exception-wrapped
		/// delegate once and returns the same one after that.
		/// </summary>
		static Delegate GetGetActivityListHandler ()
		{
			if (cb_getActivityList == null)
				cb_getActivityList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivityList);
			return cb_getActivityList;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='getActivityList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.Activity> ActivityList {
			// Ties the getter to the Java method getActivityList with return type java.util.List,
			// and to the handler factory above.
			[Register ("getActivityList", "()Ljava/util/List;", "GetGetActivityListHandler")]
			get {
				// The first read resolves the ID against class_ref; later reads reuse it.
				if (id_getActivityList == IntPtr.Zero)
					id_getActivityList = JNIEnv.GetMethodID (class_ref, "getActivityList", "()Ljava/util/List;");
				try {
					// Same dispatch choice as AchievementList: virtual for an exact User,
					// nonvirtual through ThresholdClass for a subclass to avoid re-entering the
					// override. The returned local reference is handed to the list wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Activity>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getActivityList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Activity>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of getBirthdate.
		/// </summary>
		static IntPtr id_getBirthdate;
		/// <summary>
		/// Delegate used when a subclass overrides the Birthdate getter; it is built once.
		/// </summary>
		static Delegate cb_getBirthdate;
		/// <summary>
		/// Java's route into an overridden getter: it reads the managed Birthdate and hands Java a
		/// new local reference to the Date, which becomes the Java caller's return value.
		/// </summary>
		static IntPtr n_GetBirthdate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Birthdate);
		}

		/// <summary>
		/// Builds the wrapped getter callback on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetBirthdateHandler ()
		{
			if (cb_getBirthdate == null)
				cb_getBirthdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthdate);
			return cb_getBirthdate;
		}

		/// <summary>
		/// Cached ID of setBirthdate, taking a java.util.Date.
		/// </summary>
		static IntPtr id_setBirthdate_Ljava_util_Date_;
		/// <summary>
		/// Delegate used when a subclass overrides the Birthdate setter.
		/// </summary>
		static Delegate cb_setBirthdate_Ljava_util_Date_;
		/// <summary>
		/// Java's route into an overridden setter. The incoming Date is wrapped with DoNotTransfer
		/// because JNI owns argument references for the length of the call, so the wrapper must not
		/// release them.
		/// </summary>
		static void n_SetBirthdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the managed property means a subclass override of the setter runs.
			__this.Birthdate = p0;
		}

		/// <summary>
		/// Setter handler factory; its name must match the one in the setter's Register attribute,
		/// or the runtime cannot bind the callback.
		/// </summary>
		static Delegate GetSetBirthdate_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthdate_Ljava_util_Date_ == null)
				cb_setBirthdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBirthdate_Ljava_util_Date_);
			return cb_setBirthdate_Ljava_util_Date_;
		}

		/// <summary>
		/// Reads and writes the Java birth date as a Java.Util.Date; a null reference from Java
		/// comes back as null.
		/// </summary>
		public virtual unsafe global::Java.Util.Date Birthdate {
			[Register ("getBirthdate", "()Ljava/util/Date;", "GetGetBirthdateHandler")]
			get {
				// Lazy lookup of the getter ID against class_ref.
				if (id_getBirthdate == IntPtr.Zero)
					id_getBirthdate = JNIEnv.GetMethodID (class_ref, "getBirthdate", "()Ljava/util/Date;");
				try {
					// Exact User reads virtually; a subclass reads User's Java implementation
					// nonvirtually. GetObject takes over the returned local reference and gives
					// back a managed Date wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthdate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBirthdate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBirthdate", "(Ljava/util/Date;)V", "GetSetBirthdate_Ljava_util_Date_Handler")]
			set {
				// The setter ID is resolved once and reused.
				if (id_setBirthdate_Ljava_util_Date_ == IntPtr.Zero)
					id_setBirthdate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthdate", "(Ljava/util/Date;)V");
				// Passes the Date's Java reference to setBirthdate through JValue; a null value
				// passes a null reference.
				JNIEnv.CallVoidMethod (Handle, id_setBirthdate_Ljava_util_Date_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getCreateAt.
		/// </summary>
		static IntPtr id_getCreateAt;
		/// <summary>
		/// Delegate for an overridden CreateAt getter, kept in this field after it is first built.
		/// </summary>
		static Delegate cb_getCreateAt;
		/// <summary>
		/// Returns the managed CreateAt to Java as a fresh local reference when a subclass
		/// overrides the getter.
		/// </summary>
		static IntPtr n_GetCreateAt (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateAt);
		}

		/// <summary>
		/// Builds the getter callback once; later requests return the stored delegate.
		/// </summary>
		static Delegate GetGetCreateAtHandler ()
		{
			if (cb_getCreateAt == null)
				cb_getCreateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreateAt);
			return cb_getCreateAt;
		}

		/// <summary>
		/// Cached ID of setCreateAt(Date).
		/// </summary>
		static IntPtr id_setCreateAt_Ljava_util_Date_;
		/// <summary>
		/// Delegate for an overridden CreateAt setter.
		/// </summary>
		static Delegate cb_setCreateAt_Ljava_util_Date_;
		/// <summary>
		/// Wraps native__this and the Date argument without owning them, then assigns the Date
		/// through the managed property so an override can intercept it.
		/// </summary>
		static void n_SetCreateAt_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateAt = p0;
		}

		/// <summary>
		/// Factory for the setter callback, matched by name in the Register attribute on the
		/// setter.
		/// </summary>
		static Delegate GetSetCreateAt_Ljava_util_Date_Handler ()
		{
			if (cb_setCreateAt_Ljava_util_Date_ == null)
				cb_setCreateAt_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCreateAt_Ljava_util_Date_);
			return cb_setCreateAt_Ljava_util_Date_;
		}

		/// <summary>
		/// Same Date marshalling as Birthdate, applied to the Java createAt accessors.
		/// </summary>
		public virtual unsafe global::Java.Util.Date CreateAt {
			[Register ("getCreateAt", "()Ljava/util/Date;", "GetGetCreateAtHandler")]
			get {
				// Resolves the getter ID on the first read.
				if (id_getCreateAt == IntPtr.Zero)
					id_getCreateAt = JNIEnv.GetMethodID (class_ref, "getCreateAt", "()Ljava/util/Date;");
				try {
					// The type check picks a virtual or a nonvirtual call; the resulting local
					// reference becomes a managed Date through GetObject.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getCreateAt), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreateAt", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCreateAt", "(Ljava/util/Date;)V", "GetSetCreateAt_Ljava_util_Date_Handler")]
			set {
				// Resolves the setter ID on the first write.
				if (id_setCreateAt_Ljava_util_Date_ == IntPtr.Zero)
					id_setCreateAt_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setCreateAt", "(Ljava/util/Date;)V");
				// Sends the Date reference to the Java setter; the Java object itself is not
				// copied, and only its reference is passed.
				JNIEnv.CallVoidMethod (Handle, id_setCreateAt_Ljava_util_Date_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getDisplayName.
		/// </summary>
		static IntPtr id_getDisplayName;
		/// <summary>
		/// Delegate for an overridden DisplayName getter.
		/// </summary>
		static Delegate cb_getDisplayName;
		/// <summary>
		/// For an override, JNIEnv.NewString turns the managed string into a new Java string local
		/// reference, which becomes the Java caller's return value.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}

		/// <summary>
		/// Builds the DisplayName getter callback once.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Cached ID of setDisplayName(String).
		/// </summary>
		static IntPtr id_setDisplayName_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden DisplayName setter.
		/// </summary>
		static Delegate cb_setDisplayName_Ljava_lang_String_;
		/// <summary>
		/// Reads the Java string argument into a managed string without releasing the reference JNI
		/// owns, then sets the managed property.
		/// </summary>
		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayName = p0;
		}

		/// <summary>
		/// Factory that gives the setter callback to the runtime on registration.
		/// </summary>
		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java strings are converted to managed strings when read and to new Java strings when
		/// written; these are conversions, not shared references.
		/// </summary>
		public virtual unsafe string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// The first read resolves the ID; reads after that reuse it.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				try {
					// GetString copies the returned Java string into a managed string and releases
					// the local reference because of TransferLocalRef; a null Java string yields
					// null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
			set {
				// The first write resolves the setter ID.
				if (id_setDisplayName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayName", "(Ljava/lang/String;)V");
					// Creates a Java string from value as a local reference, which must be
					// released once the call is done.
					IntPtr native_value = JNIEnv.NewString (value);
				// The try keeps the release below in place even if the Java setter throws.
				try {
					JNIEnv.CallVoidMethod (Handle, id_setDisplayName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases the temporary Java string. Without this, each set would leave a
					// local reference behind, and in a long-lived native frame these count against
					// JNI's limited local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getEmail.
		/// </summary>
		static IntPtr id_getEmail;
		/// <summary>
		/// Delegate for an overridden Email getter.
		/// </summary>
		static Delegate cb_getEmail;
		/// <summary>
		/// Converts the managed Email of an override into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Email);
		}

		/// <summary>
		/// Builds the Email getter callback on first use.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}

		/// <summary>
		/// Cached ID of setEmail(String).
		/// </summary>
		static IntPtr id_setEmail_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Email setter.
		/// </summary>
		static Delegate cb_setEmail_Ljava_lang_String_;
		/// <summary>
		/// Copies the Java string argument into managed code and assigns it through the property,
		/// so an override receives it.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Email = p0;
		}

		/// <summary>
		/// Email setter handler factory referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// String property backed by the Java getEmail and setEmail methods, with the same
		/// conversion steps as DisplayName.
		/// </summary>
		public virtual unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				// Lazy getter ID lookup.
				if (id_getEmail == IntPtr.Zero)
					id_getEmail = JNIEnv.GetMethodID (class_ref, "getEmail", "()Ljava/lang/String;");
				try {
					// Chooses virtual or nonvirtual dispatch from the runtime type, then converts
					// the Java result into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmail), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID lookup.
				if (id_setEmail_Ljava_lang_String_ == IntPtr.Zero)
					id_setEmail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEmail", "(Ljava/lang/String;)V");
					// Temporary Java string holding value for the duration of the call.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setEmail_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Frees the temporary string reference whether or not setEmail threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getFbUid.
		/// </summary>
		static IntPtr id_getFbUid;
		/// <summary>
		/// Delegate for an overridden FbUid getter.
		/// </summary>
		static Delegate cb_getFbUid;
		/// <summary>
		/// Gives Java a new string built from the managed FbUid of an override.
		/// </summary>
		static IntPtr n_GetFbUid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FbUid);
		}

		/// <summary>
		/// Builds the FbUid getter callback once.
		/// </summary>
		static Delegate GetGetFbUidHandler ()
		{
			if (cb_getFbUid == null)
				cb_getFbUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFbUid);
			return cb_getFbUid;
		}

		/// <summary>
		/// Cached ID of setFbUid(String).
		/// </summary>
		static IntPtr id_setFbUid_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden FbUid setter.
		/// </summary>
		static Delegate cb_setFbUid_Ljava_lang_String_;
		/// <summary>
		/// Brings the Java string into managed code without owning its reference and assigns it to
		/// FbUid.
		/// </summary>
		static void n_SetFbUid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FbUid = p0;
		}

		/// <summary>
		/// Factory for the FbUid setter callback.
		/// </summary>
		static Delegate GetSetFbUid_Ljava_lang_String_Handler ()
		{
			if (cb_setFbUid_Ljava_lang_String_ == null)
				cb_setFbUid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFbUid_Ljava_lang_String_);
			return cb_setFbUid_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over the Java getFbUid and setFbUid methods.
		/// </summary>
		public virtual unsafe string FbUid {
			[Register ("getFbUid", "()Ljava/lang/String;", "GetGetFbUidHandler")]
			get {
				// The getter ID is looked up the first time only.
				if (id_getFbUid == IntPtr.Zero)
					id_getFbUid = JNIEnv.GetMethodID (class_ref, "getFbUid", "()Ljava/lang/String;");
				try {
					// An exact User calls virtually; a subclass calls User's Java method
					// nonvirtually so it does not loop back into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFbUid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFbUid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFbUid", "(Ljava/lang/String;)V", "GetSetFbUid_Ljava_lang_String_Handler")]
			set {
				// The setter ID is looked up the first time only.
				if (id_setFbUid_Ljava_lang_String_ == IntPtr.Zero)
					id_setFbUid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFbUid", "(Ljava/lang/String;)V");
					// A local Java string is made from value before the call.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setFbUid_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases that local string after the call, including when the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getGender.
		/// </summary>
		static IntPtr id_getGender;
		/// <summary>
		/// Delegate for an overridden Gender getter.
		/// </summary>
		static Delegate cb_getGender;
		/// <summary>
		/// Returns the managed Gender of an override to Java as a freshly created Java string.
		/// </summary>
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Gender);
		}

		/// <summary>
		/// Gender getter callback factory; it creates the delegate only once.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Cached ID of setGender(String).
		/// </summary>
		static IntPtr id_setGender_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Gender setter.
		/// </summary>
		static Delegate cb_setGender_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument to a managed string and stores it through the Gender
		/// property.
		/// </summary>
		static void n_SetGender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Gender = p0;
		}

		/// <summary>
		/// Gender setter callback factory.
		/// </summary>
		static Delegate GetSetGender_Ljava_lang_String_Handler ()
		{
			if (cb_setGender_Ljava_lang_String_ == null)
				cb_setGender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGender_Ljava_lang_String_);
			return cb_setGender_Ljava_lang_String_;
		}

		/// <summary>
		/// String property mapped to getGender and setGender; values pass through unchanged, and
		/// nothing here checks or restricts them.
		/// </summary>
		public virtual unsafe string Gender {
			[Register ("getGender", "()Ljava/lang/String;", "GetGetGenderHandler")]
			get {
				// Resolves the getter ID on first use.
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Ljava/lang/String;");
				try {
					// Dispatch choice plus conversion of the Java string result, with a null
					// result mapped to null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGender", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGender", "(Ljava/lang/String;)V", "GetSetGender_Ljava_lang_String_Handler")]
			set {
				// Resolves the setter ID on first use.
				if (id_setGender_Ljava_lang_String_ == IntPtr.Zero)
					id_setGender_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Ljava/lang/String;)V");
					// Temporary Java copy of value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setGender_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Deletes the temporary local reference in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getGplusUid.
		/// </summary>
		static IntPtr id_getGplusUid;
		/// <summary>
		/// Delegate for an overridden GplusUid getter.
		/// </summary>
		static Delegate cb_getGplusUid;
		/// <summary>
		/// Creates a Java string from the managed GplusUid for the Java caller of an override.
		/// </summary>
		static IntPtr n_GetGplusUid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GplusUid);
		}

		/// <summary>
		/// Builds the GplusUid getter callback once.
		/// </summary>
		static Delegate GetGetGplusUidHandler ()
		{
			if (cb_getGplusUid == null)
				cb_getGplusUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGplusUid);
			return cb_getGplusUid;
		}

		/// <summary>
		/// Cached ID of setGplusUid(String).
		/// </summary>
		static IntPtr id_setGplusUid_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden GplusUid setter.
		/// </summary>
		static Delegate cb_setGplusUid_Ljava_lang_String_;
		/// <summary>
		/// Passes the Java string argument, converted to managed form, to the GplusUid property.
		/// </summary>
		static void n_SetGplusUid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GplusUid = p0;
		}

		/// <summary>
		/// GplusUid setter callback factory.
		/// </summary>
		static Delegate GetSetGplusUid_Ljava_lang_String_Handler ()
		{
			if (cb_setGplusUid_Ljava_lang_String_ == null)
				cb_setGplusUid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGplusUid_Ljava_lang_String_);
			return cb_setGplusUid_Ljava_lang_String_;
		}

		/// <summary>
		/// String property backed by the Java getGplusUid and setGplusUid methods.
		/// </summary>
		public virtual unsafe string GplusUid {
			[Register ("getGplusUid", "()Ljava/lang/String;", "GetGetGplusUidHandler")]
			get {
				// Lazy lookup of the getter ID.
				if (id_getGplusUid == IntPtr.Zero)
					id_getGplusUid = JNIEnv.GetMethodID (class_ref, "getGplusUid", "()Ljava/lang/String;");
				try {
					// Virtual for an exact User, nonvirtual through ThresholdClass for subclasses;
					// the Java string becomes a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGplusUid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGplusUid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGplusUid", "(Ljava/lang/String;)V", "GetSetGplusUid_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup of the setter ID.
				if (id_setGplusUid_Ljava_lang_String_ == IntPtr.Zero)
					id_setGplusUid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGplusUid", "(Ljava/lang/String;)V");
					// Creates the Java string argument as a local reference.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setGplusUid_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Frees the argument reference after setGplusUid returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getId.
		/// </summary>
		static IntPtr id_getId;
		/// <summary>
		/// Delegate for an overridden Id getter.
		/// </summary>
		static Delegate cb_getId;
		/// <summary>
		/// Returns the managed Id of an override to Java as a new local reference to the Long
		/// object.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Id);
		}

		/// <summary>
		/// Builds the Id getter callback once.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Cached ID of setId(Long).
		/// </summary>
		static IntPtr id_setId_Ljava_lang_Long_;
		/// <summary>
		/// Delegate for an overridden Id setter.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_Long_;
		/// <summary>
		/// Wraps the incoming java.lang.Long without taking over its reference and assigns it to
		/// Id.
		/// </summary>
		static void n_SetId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		/// <summary>
		/// Factory for the Id setter callback.
		/// </summary>
		static Delegate GetSetId_Ljava_lang_Long_Handler ()
		{
			if (cb_setId_Ljava_lang_Long_ == null)
				cb_setId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_Long_);
			return cb_setId_Ljava_lang_Long_;
		}

		/// <summary>
		/// The identifier is a boxed java.lang.Long rather than a C# long, so it can be null;
		/// callers must check for null before reading its numeric value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long Id {
			[Register ("getId", "()Ljava/lang/Long;", "GetGetIdHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/Long;");
				try {
					// Dispatch by runtime type; GetObject takes over the returned local reference,
					// and a null Java Long gives null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/Long;)V", "GetSetId_Ljava_lang_Long_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/Long;)V");
				// Passes the Long's reference straight through, with no temporary to release,
				// unlike the string setters.
				JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_Long_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getIsConfirmed.
		/// </summary>
		static IntPtr id_getIsConfirmed;
		/// <summary>
		/// Delegate for an overridden IsConfirmed getter.
		/// </summary>
		static Delegate cb_getIsConfirmed;
		/// <summary>
		/// Gives Java a new local reference to the Boolean that an override returns.
		/// </summary>
		static IntPtr n_GetIsConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsConfirmed);
		}

		/// <summary>
		/// Builds the IsConfirmed getter callback once.
		/// </summary>
		static Delegate GetGetIsConfirmedHandler ()
		{
			if (cb_getIsConfirmed == null)
				cb_getIsConfirmed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsConfirmed);
			return cb_getIsConfirmed;
		}

		/// <summary>
		/// Cached ID of setIsConfirmed(Boolean).
		/// </summary>
		static IntPtr id_setIsConfirmed_Ljava_lang_Boolean_;
		/// <summary>
		/// Delegate for an overridden IsConfirmed setter.
		/// </summary>
		static Delegate cb_setIsConfirmed_Ljava_lang_Boolean_;
		/// <summary>
		/// Wraps the Java Boolean argument without owning it and sets the managed property.
		/// </summary>
		static void n_SetIsConfirmed_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsConfirmed = p0;
		}

		/// <summary>
		/// IsConfirmed setter callback factory.
		/// </summary>
		static Delegate GetSetIsConfirmed_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsConfirmed_Ljava_lang_Boolean_ == null)
				cb_setIsConfirmed_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsConfirmed_Ljava_lang_Boolean_);
			return cb_setIsConfirmed_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Boxed java.lang.Boolean, so there are three states: true, false and null. A null must
		/// not be read as false without a check.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsConfirmed {
			[Register ("getIsConfirmed", "()Ljava/lang/Boolean;", "GetGetIsConfirmedHandler")]
			get {
				// The getter ID is resolved the first time it is needed.
				if (id_getIsConfirmed == IntPtr.Zero)
					id_getIsConfirmed = JNIEnv.GetMethodID (class_ref, "getIsConfirmed", "()Ljava/lang/Boolean;");
				try {
					// Dispatch by runtime type, then wrapping of the returned Boolean.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getIsConfirmed), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsConfirmed", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsConfirmed", "(Ljava/lang/Boolean;)V", "GetSetIsConfirmed_Ljava_lang_Boolean_Handler")]
			set {
				// The setter ID is resolved the first time it is needed.
				if (id_setIsConfirmed_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setIsConfirmed_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setIsConfirmed", "(Ljava/lang/Boolean;)V");
				// Passes the Boolean reference, or a null reference, to the Java setter.
				JNIEnv.CallVoidMethod (Handle, id_setIsConfirmed_Ljava_lang_Boolean_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getIsHasPassword.
		/// </summary>
		static IntPtr id_getIsHasPassword;
		/// <summary>
		/// Delegate for an overridden IsHasPassword getter.
		/// </summary>
		static Delegate cb_getIsHasPassword;
		/// <summary>
		/// Returns the override's Boolean to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetIsHasPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsHasPassword);
		}

		/// <summary>
		/// Builds the IsHasPassword getter callback once.
		/// </summary>
		static Delegate GetGetIsHasPasswordHandler ()
		{
			if (cb_getIsHasPassword == null)
				cb_getIsHasPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsHasPassword);
			return cb_getIsHasPassword;
		}

		/// <summary>
		/// Cached ID of setIsHasPassword(Boolean).
		/// </summary>
		static IntPtr id_setIsHasPassword_Ljava_lang_Boolean_;
		/// <summary>
		/// Delegate for an overridden IsHasPassword setter.
		/// </summary>
		static Delegate cb_setIsHasPassword_Ljava_lang_Boolean_;
		/// <summary>
		/// Wraps the Boolean argument and stores it through the managed property.
		/// </summary>
		static void n_SetIsHasPassword_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsHasPassword = p0;
		}

		/// <summary>
		/// IsHasPassword setter callback factory.
		/// </summary>
		static Delegate GetSetIsHasPassword_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsHasPassword_Ljava_lang_Boolean_ == null)
				cb_setIsHasPassword_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsHasPassword_Ljava_lang_Boolean_);
			return cb_setIsHasPassword_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Another nullable Boolean flag, handled the same way as IsConfirmed.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsHasPassword {
			[Register ("getIsHasPassword", "()Ljava/lang/Boolean;", "GetGetIsHasPasswordHandler")]
			get {
				// Lazy getter ID lookup.
				if (id_getIsHasPassword == IntPtr.Zero)
					id_getIsHasPassword = JNIEnv.GetMethodID (class_ref, "getIsHasPassword", "()Ljava/lang/Boolean;");
				try {
					// An exact User calls virtually; a subclass reaches User's Java implementation
					// nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getIsHasPassword), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsHasPassword", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsHasPassword", "(Ljava/lang/Boolean;)V", "GetSetIsHasPassword_Ljava_lang_Boolean_Handler")]
			set {
				// Lazy setter ID lookup.
				if (id_setIsHasPassword_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setIsHasPassword_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setIsHasPassword", "(Ljava/lang/Boolean;)V");
				// Sends the Boolean reference to setIsHasPassword.
				JNIEnv.CallVoidMethod (Handle, id_setIsHasPassword_Ljava_lang_Boolean_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getKind.
		/// </summary>
		static IntPtr id_getKind;
		/// <summary>
		/// Delegate for an overridden Kind getter.
		/// </summary>
		static Delegate cb_getKind;
		/// <summary>
		/// Returns the override's Integer to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Kind);
		}

		/// <summary>
		/// Builds the Kind getter callback once.
		/// </summary>
		static Delegate GetGetKindHandler ()
		{
			if (cb_getKind == null)
				cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
			return cb_getKind;
		}

		/// <summary>
		/// Cached ID of setKind(Integer).
		/// </summary>
		static IntPtr id_setKind_Ljava_lang_Integer_;
		/// <summary>
		/// Delegate for an overridden Kind setter.
		/// </summary>
		static Delegate cb_setKind_Ljava_lang_Integer_;
		/// <summary>
		/// Wraps the java.lang.Integer argument without taking it over and assigns it to Kind.
		/// </summary>
		static void n_SetKind_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kind = p0;
		}

		/// <summary>
		/// Kind setter callback factory.
		/// </summary>
		static Delegate GetSetKind_Ljava_lang_Integer_Handler ()
		{
			if (cb_setKind_Ljava_lang_Integer_ == null)
				cb_setKind_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKind_Ljava_lang_Integer_);
			return cb_setKind_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Boxed java.lang.Integer, which may be null; the numeric meaning of its values is defined
		/// outside this class.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Kind {
			[Register ("getKind", "()Ljava/lang/Integer;", "GetGetKindHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getKind == IntPtr.Zero)
					id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/Integer;");
				try {
					// Chooses the call by runtime type and wraps the Integer result, giving null
					// for a Java null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setKind", "(Ljava/lang/Integer;)V", "GetSetKind_Ljava_lang_Integer_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setKind_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setKind_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/Integer;)V");
				// Passes the Integer reference through without copying it.
				JNIEnv.CallVoidMethod (Handle, id_setKind_Ljava_lang_Integer_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getName.
		/// </summary>
		static IntPtr id_getName;
		/// <summary>
		/// Delegate for an overridden Name getter.
		/// </summary>
		static Delegate cb_getName;
		/// <summary>
		/// Builds a Java string from the managed Name of an override.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		/// <summary>
		/// Name getter callback factory.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Cached ID of setName(String).
		/// </summary>
		static IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Name setter.
		/// </summary>
		static Delegate cb_setName_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument to a managed string and sets Name.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}

		/// <summary>
		/// Name setter callback factory.
		/// </summary>
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getName and setName; it is separate from DisplayName and Username,
		/// and nothing here links the three.
		/// </summary>
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Getter ID, resolved on the first read.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// Dispatch by runtime type; the Java result is copied into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// Setter ID, resolved on the first write.
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
					// Local Java string for the argument.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases the argument after the call in all cases.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getPImageSource.
		/// </summary>
		static IntPtr id_getPImageSource;
		/// <summary>
		/// Delegate for an overridden PImageSource getter.
		/// </summary>
		static Delegate cb_getPImageSource;
		/// <summary>
		/// Hands the override's PImageSource to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPImageSource (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PImageSource);
		}

		/// <summary>
		/// PImageSource getter callback factory.
		/// </summary>
		static Delegate GetGetPImageSourceHandler ()
		{
			if (cb_getPImageSource == null)
				cb_getPImageSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPImageSource);
			return cb_getPImageSource;
		}

		/// <summary>
		/// Cached ID of setPImageSource(String).
		/// </summary>
		static IntPtr id_setPImageSource_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden PImageSource setter.
		/// </summary>
		static Delegate cb_setPImageSource_Ljava_lang_String_;
		/// <summary>
		/// Turns the Java argument into a managed string and assigns PImageSource.
		/// </summary>
		static void n_SetPImageSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PImageSource = p0;
		}

		/// <summary>
		/// PImageSource setter callback factory.
		/// </summary>
		static Delegate GetSetPImageSource_Ljava_lang_String_Handler ()
		{
			if (cb_setPImageSource_Ljava_lang_String_ == null)
				cb_setPImageSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPImageSource_Ljava_lang_String_);
			return cb_setPImageSource_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getPImageSource and setPImageSource, with no checks on the value
		/// here.
		/// </summary>
		public virtual unsafe string PImageSource {
			[Register ("getPImageSource", "()Ljava/lang/String;", "GetGetPImageSourceHandler")]
			get {
				// The getter ID is resolved lazily.
				if (id_getPImageSource == IntPtr.Zero)
					id_getPImageSource = JNIEnv.GetMethodID (class_ref, "getPImageSource", "()Ljava/lang/String;");
				try {
					// Virtual or nonvirtual call by runtime type, followed by string conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPImageSource), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPImageSource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPImageSource", "(Ljava/lang/String;)V", "GetSetPImageSource_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved lazily.
				if (id_setPImageSource_Ljava_lang_String_ == IntPtr.Zero)
					id_setPImageSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPImageSource", "(Ljava/lang/String;)V");
					// Temporary local Java string for the new value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setPImageSource_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Deletes the temporary whether or not the setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getPImageUrl.
		/// </summary>
		static IntPtr id_getPImageUrl;
		/// <summary>
		/// Delegate for an overridden PImageUrl getter.
		/// </summary>
		static Delegate cb_getPImageUrl;
		/// <summary>
		/// Creates a Java string from the override's PImageUrl for the Java caller.
		/// </summary>
		static IntPtr n_GetPImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PImageUrl);
		}

		/// <summary>
		/// PImageUrl getter callback factory.
		/// </summary>
		static Delegate GetGetPImageUrlHandler ()
		{
			if (cb_getPImageUrl == null)
				cb_getPImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPImageUrl);
			return cb_getPImageUrl;
		}

		/// <summary>
		/// Cached ID of setPImageUrl(String).
		/// </summary>
		static IntPtr id_setPImageUrl_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden PImageUrl setter.
		/// </summary>
		static Delegate cb_setPImageUrl_Ljava_lang_String_;
		/// <summary>
		/// Passes the converted Java string to the PImageUrl property.
		/// </summary>
		static void n_SetPImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PImageUrl = p0;
		}

		/// <summary>
		/// PImageUrl setter callback factory.
		/// </summary>
		static Delegate GetSetPImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPImageUrl_Ljava_lang_String_ == null)
				cb_setPImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPImageUrl_Ljava_lang_String_);
			return cb_setPImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getPImageUrl and setPImageUrl; the string is passed as is, without
		/// parsing.
		/// </summary>
		public virtual unsafe string PImageUrl {
			[Register ("getPImageUrl", "()Ljava/lang/String;", "GetGetPImageUrlHandler")]
			get {
				// Getter ID lookup on first use.
				if (id_getPImageUrl == IntPtr.Zero)
					id_getPImageUrl = JNIEnv.GetMethodID (class_ref, "getPImageUrl", "()Ljava/lang/String;");
				try {
					// Dispatch choice and conversion of the result into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPImageUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPImageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPImageUrl", "(Ljava/lang/String;)V", "GetSetPImageUrl_Ljava_lang_String_Handler")]
			set {
				// Setter ID lookup on first use.
				if (id_setPImageUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setPImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPImageUrl", "(Ljava/lang/String;)V");
					// Builds the Java string argument.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setPImageUrl_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases the argument reference afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getPassword.
		/// </summary>
		static IntPtr id_getPassword;
		/// <summary>
		/// Delegate for an overridden Password getter.
		/// </summary>
		static Delegate cb_getPassword;
		/// <summary>
		/// Returns the override's Password to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Password);
		}

		/// <summary>
		/// Password getter callback factory.
		/// </summary>
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword == null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
			return cb_getPassword;
		}

		/// <summary>
		/// Cached ID of setPassword(String).
		/// </summary>
		static IntPtr id_setPassword_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Password setter.
		/// </summary>
		static Delegate cb_setPassword_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and stores it through the Password property.
		/// </summary>
		static void n_SetPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Password = p0;
		}

		/// <summary>
		/// Password setter callback factory.
		/// </summary>
		static Delegate GetSetPassword_Ljava_lang_String_Handler ()
		{
			if (cb_setPassword_Ljava_lang_String_ == null)
				cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPassword_Ljava_lang_String_);
			return cb_setPassword_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getPassword and setPassword; whatever value the Java side holds is
		/// returned as is, with no transformation in this class.
		/// </summary>
		public virtual unsafe string Password {
			[Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
			get {
				// Lazy getter ID.
				if (id_getPassword == IntPtr.Zero)
					id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()Ljava/lang/String;");
				try {
					// Runtime-type dispatch, then copying of the Java string into managed memory.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPassword), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPassword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPassword", "(Ljava/lang/String;)V", "GetSetPassword_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID.
				if (id_setPassword_Ljava_lang_String_ == IntPtr.Zero)
					id_setPassword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPassword", "(Ljava/lang/String;)V");
					// Creates the Java string argument from value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setPassword_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Frees the argument reference in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getSourceGameId.
		/// </summary>
		static IntPtr id_getSourceGameId;
		/// <summary>
		/// Delegate for an overridden SourceGameId getter.
		/// </summary>
		static Delegate cb_getSourceGameId;
		/// <summary>
		/// Gives Java a new string built from the override's SourceGameId.
		/// </summary>
		static IntPtr n_GetSourceGameId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SourceGameId);
		}

		/// <summary>
		/// SourceGameId getter callback factory.
		/// </summary>
		static Delegate GetGetSourceGameIdHandler ()
		{
			if (cb_getSourceGameId == null)
				cb_getSourceGameId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceGameId);
			return cb_getSourceGameId;
		}

		/// <summary>
		/// Cached ID of setSourceGameId(String).
		/// </summary>
		static IntPtr id_setSourceGameId_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden SourceGameId setter.
		/// </summary>
		static Delegate cb_setSourceGameId_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java string argument and assigns it to SourceGameId.
		/// </summary>
		static void n_SetSourceGameId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SourceGameId = p0;
		}

		/// <summary>
		/// SourceGameId setter callback factory.
		/// </summary>
		static Delegate GetSetSourceGameId_Ljava_lang_String_Handler ()
		{
			if (cb_setSourceGameId_Ljava_lang_String_ == null)
				cb_setSourceGameId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSourceGameId_Ljava_lang_String_);
			return cb_setSourceGameId_Ljava_lang_String_;
		}

		/// <summary>
		/// The identifier is carried as a string rather than a number.
		/// </summary>
		public virtual unsafe string SourceGameId {
			[Register ("getSourceGameId", "()Ljava/lang/String;", "GetGetSourceGameIdHandler")]
			get {
				// Resolves the getter ID on the first read.
				if (id_getSourceGameId == IntPtr.Zero)
					id_getSourceGameId = JNIEnv.GetMethodID (class_ref, "getSourceGameId", "()Ljava/lang/String;");
				try {
					// Virtual or nonvirtual getter call, then string conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSourceGameId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceGameId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSourceGameId", "(Ljava/lang/String;)V", "GetSetSourceGameId_Ljava_lang_String_Handler")]
			set {
				// Resolves the setter ID on the first write.
				if (id_setSourceGameId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSourceGameId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSourceGameId", "(Ljava/lang/String;)V");
					// Temporary Java string.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setSourceGameId_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Deletes the temporary after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getSourcePublisherId.
		/// </summary>
		static IntPtr id_getSourcePublisherId;
		/// <summary>
		/// Delegate for an overridden SourcePublisherId getter.
		/// </summary>
		static Delegate cb_getSourcePublisherId;
		/// <summary>
		/// Creates the Java string returned to Java from the override's value.
		/// </summary>
		static IntPtr n_GetSourcePublisherId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SourcePublisherId);
		}

		/// <summary>
		/// SourcePublisherId getter callback factory.
		/// </summary>
		static Delegate GetGetSourcePublisherIdHandler ()
		{
			if (cb_getSourcePublisherId == null)
				cb_getSourcePublisherId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourcePublisherId);
			return cb_getSourcePublisherId;
		}

		/// <summary>
		/// Cached ID of setSourcePublisherId(String).
		/// </summary>
		static IntPtr id_setSourcePublisherId_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden SourcePublisherId setter.
		/// </summary>
		static Delegate cb_setSourcePublisherId_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and sets SourcePublisherId.
		/// </summary>
		static void n_SetSourcePublisherId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SourcePublisherId = p0;
		}

		/// <summary>
		/// SourcePublisherId setter callback factory.
		/// </summary>
		static Delegate GetSetSourcePublisherId_Ljava_lang_String_Handler ()
		{
			if (cb_setSourcePublisherId_Ljava_lang_String_ == null)
				cb_setSourcePublisherId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSourcePublisherId_Ljava_lang_String_);
			return cb_setSourcePublisherId_Ljava_lang_String_;
		}

		/// <summary>
		/// String identifier property, marshalled the same way as SourceGameId.
		/// </summary>
		public virtual unsafe string SourcePublisherId {
			[Register ("getSourcePublisherId", "()Ljava/lang/String;", "GetGetSourcePublisherIdHandler")]
			get {
				// Lazy getter ID lookup.
				if (id_getSourcePublisherId == IntPtr.Zero)
					id_getSourcePublisherId = JNIEnv.GetMethodID (class_ref, "getSourcePublisherId", "()Ljava/lang/String;");
				try {
					// Dispatch by runtime type, then string copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSourcePublisherId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourcePublisherId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSourcePublisherId", "(Ljava/lang/String;)V", "GetSetSourcePublisherId_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID lookup.
				if (id_setSourcePublisherId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSourcePublisherId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSourcePublisherId", "(Ljava/lang/String;)V");
					// Local Java string for value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setSourcePublisherId_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases it even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getState.
		/// </summary>
		static IntPtr id_getState;
		/// <summary>
		/// Delegate for an overridden State getter.
		/// </summary>
		static Delegate cb_getState;
		/// <summary>
		/// Returns the override's State to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.State);
		}

		/// <summary>
		/// State getter callback factory.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Cached ID of setState(String).
		/// </summary>
		static IntPtr id_setState_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden State setter.
		/// </summary>
		static Delegate cb_setState_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and assigns State.
		/// </summary>
		static void n_SetState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.State = p0;
		}

		/// <summary>
		/// State setter callback factory.
		/// </summary>
		static Delegate GetSetState_Ljava_lang_String_Handler ()
		{
			if (cb_setState_Ljava_lang_String_ == null)
				cb_setState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Ljava_lang_String_);
			return cb_setState_Ljava_lang_String_;
		}

		/// <summary>
		/// Free-form string here; any allowed values are not enforced by this class.
		/// </summary>
		public virtual unsafe string State {
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler")]
			get {
				// Getter ID on first use.
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Ljava/lang/String;");
				try {
					// Chooses the call by runtime type and converts the result.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setState", "(Ljava/lang/String;)V", "GetSetState_Ljava_lang_String_Handler")]
			set {
				// Setter ID on first use.
				if (id_setState_Ljava_lang_String_ == IntPtr.Zero)
					id_setState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setState", "(Ljava/lang/String;)V");
					// Temporary Java string argument.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setState_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Frees the temporary afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getSyncStatus.
		/// </summary>
		static IntPtr id_getSyncStatus;
		/// <summary>
		/// Delegate for an overridden SyncStatus getter.
		/// </summary>
		static Delegate cb_getSyncStatus;
		/// <summary>
		/// Returns the override's Integer to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSyncStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SyncStatus);
		}

		/// <summary>
		/// SyncStatus getter callback factory.
		/// </summary>
		static Delegate GetGetSyncStatusHandler ()
		{
			if (cb_getSyncStatus == null)
				cb_getSyncStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSyncStatus);
			return cb_getSyncStatus;
		}

		/// <summary>
		/// Cached ID of setSyncStatus(Integer).
		/// </summary>
		static IntPtr id_setSyncStatus_Ljava_lang_Integer_;
		/// <summary>
		/// Delegate for an overridden SyncStatus setter.
		/// </summary>
		static Delegate cb_setSyncStatus_Ljava_lang_Integer_;
		/// <summary>
		/// Wraps the Integer argument without owning it and assigns SyncStatus.
		/// </summary>
		static void n_SetSyncStatus_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncStatus = p0;
		}

		/// <summary>
		/// SyncStatus setter callback factory.
		/// </summary>
		static Delegate GetSetSyncStatus_Ljava_lang_Integer_Handler ()
		{
			if (cb_setSyncStatus_Ljava_lang_Integer_ == null)
				cb_setSyncStatus_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSyncStatus_Ljava_lang_Integer_);
			return cb_setSyncStatus_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Nullable java.lang.Integer, handled like Kind; this class gives no meaning to its codes.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer SyncStatus {
			[Register ("getSyncStatus", "()Ljava/lang/Integer;", "GetGetSyncStatusHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getSyncStatus == IntPtr.Zero)
					id_getSyncStatus = JNIEnv.GetMethodID (class_ref, "getSyncStatus", "()Ljava/lang/Integer;");
				try {
					// Runtime-type dispatch and Integer wrapping, with null for a Java null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getSyncStatus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSyncStatus", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSyncStatus", "(Ljava/lang/Integer;)V", "GetSetSyncStatus_Ljava_lang_Integer_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setSyncStatus_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setSyncStatus_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setSyncStatus", "(Ljava/lang/Integer;)V");
				// Passes the Integer reference unchanged.
				JNIEnv.CallVoidMethod (Handle, id_setSyncStatus_Ljava_lang_Integer_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getThirdPartyId.
		/// </summary>
		static IntPtr id_getThirdPartyId;
		/// <summary>
		/// Delegate for an overridden ThirdPartyId getter.
		/// </summary>
		static Delegate cb_getThirdPartyId;
		/// <summary>
		/// Creates a Java string from the override's ThirdPartyId.
		/// </summary>
		static IntPtr n_GetThirdPartyId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartyId);
		}

		/// <summary>
		/// ThirdPartyId getter callback factory.
		/// </summary>
		static Delegate GetGetThirdPartyIdHandler ()
		{
			if (cb_getThirdPartyId == null)
				cb_getThirdPartyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartyId);
			return cb_getThirdPartyId;
		}

		/// <summary>
		/// Cached ID of setThirdPartyId(String).
		/// </summary>
		static IntPtr id_setThirdPartyId_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden ThirdPartyId setter.
		/// </summary>
		static Delegate cb_setThirdPartyId_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and stores it in ThirdPartyId.
		/// </summary>
		static void n_SetThirdPartyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ThirdPartyId = p0;
		}

		/// <summary>
		/// ThirdPartyId setter callback factory.
		/// </summary>
		static Delegate GetSetThirdPartyId_Ljava_lang_String_Handler ()
		{
			if (cb_setThirdPartyId_Ljava_lang_String_ == null)
				cb_setThirdPartyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThirdPartyId_Ljava_lang_String_);
			return cb_setThirdPartyId_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getThirdPartyId and setThirdPartyId; it is read and written on its
		/// own, separately from ThirdPartySource.
		/// </summary>
		public virtual unsafe string ThirdPartyId {
			[Register ("getThirdPartyId", "()Ljava/lang/String;", "GetGetThirdPartyIdHandler")]
			get {
				// Lazy getter ID.
				if (id_getThirdPartyId == IntPtr.Zero)
					id_getThirdPartyId = JNIEnv.GetMethodID (class_ref, "getThirdPartyId", "()Ljava/lang/String;");
				try {
					// Dispatch by runtime type and string conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThirdPartyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThirdPartyId", "(Ljava/lang/String;)V", "GetSetThirdPartyId_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID.
				if (id_setThirdPartyId_Ljava_lang_String_ == IntPtr.Zero)
					id_setThirdPartyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThirdPartyId", "(Ljava/lang/String;)V");
					// Temporary Java string.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setThirdPartyId_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Deleted once the call finishes or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getThirdPartySource.
		/// </summary>
		static IntPtr id_getThirdPartySource;
		/// <summary>
		/// Delegate for an overridden ThirdPartySource getter.
		/// </summary>
		static Delegate cb_getThirdPartySource;
		/// <summary>
		/// Returns the override's value to Java as a new string.
		/// </summary>
		static IntPtr n_GetThirdPartySource (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartySource);
		}

		/// <summary>
		/// ThirdPartySource getter callback factory.
		/// </summary>
		static Delegate GetGetThirdPartySourceHandler ()
		{
			if (cb_getThirdPartySource == null)
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartySource);
			return cb_getThirdPartySource;
		}

		/// <summary>
		/// Cached ID of setThirdPartySource(String).
		/// </summary>
		static IntPtr id_setThirdPartySource_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden ThirdPartySource setter.
		/// </summary>
		static Delegate cb_setThirdPartySource_Ljava_lang_String_;
		/// <summary>
		/// Converts the argument and assigns ThirdPartySource.
		/// </summary>
		static void n_SetThirdPartySource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ThirdPartySource = p0;
		}

		/// <summary>
		/// ThirdPartySource setter callback factory.
		/// </summary>
		static Delegate GetSetThirdPartySource_Ljava_lang_String_Handler ()
		{
			if (cb_setThirdPartySource_Ljava_lang_String_ == null)
				cb_setThirdPartySource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThirdPartySource_Ljava_lang_String_);
			return cb_setThirdPartySource_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getThirdPartySource and setThirdPartySource.
		/// </summary>
		public virtual unsafe string ThirdPartySource {
			[Register ("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler")]
			get {
				// Getter ID resolved on first read.
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				try {
					// Virtual or nonvirtual call, then conversion to a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThirdPartySource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThirdPartySource", "(Ljava/lang/String;)V", "GetSetThirdPartySource_Ljava_lang_String_Handler")]
			set {
				// Setter ID resolved on first write.
				if (id_setThirdPartySource_Ljava_lang_String_ == IntPtr.Zero)
					id_setThirdPartySource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThirdPartySource", "(Ljava/lang/String;)V");
					// Temporary Java string for value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setThirdPartySource_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Released in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getTwUid.
		/// </summary>
		static IntPtr id_getTwUid;
		/// <summary>
		/// Delegate for an overridden TwUid getter.
		/// </summary>
		static Delegate cb_getTwUid;
		/// <summary>
		/// Builds a Java string from the override's TwUid.
		/// </summary>
		static IntPtr n_GetTwUid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TwUid);
		}

		/// <summary>
		/// TwUid getter callback factory.
		/// </summary>
		static Delegate GetGetTwUidHandler ()
		{
			if (cb_getTwUid == null)
				cb_getTwUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTwUid);
			return cb_getTwUid;
		}

		/// <summary>
		/// Cached ID of setTwUid(String).
		/// </summary>
		static IntPtr id_setTwUid_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden TwUid setter.
		/// </summary>
		static Delegate cb_setTwUid_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and assigns TwUid.
		/// </summary>
		static void n_SetTwUid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TwUid = p0;
		}

		/// <summary>
		/// TwUid setter callback factory.
		/// </summary>
		static Delegate GetSetTwUid_Ljava_lang_String_Handler ()
		{
			if (cb_setTwUid_Ljava_lang_String_ == null)
				cb_setTwUid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTwUid_Ljava_lang_String_);
			return cb_setTwUid_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getTwUid and setTwUid, using the same pattern as FbUid and
		/// GplusUid.
		/// </summary>
		public virtual unsafe string TwUid {
			[Register ("getTwUid", "()Ljava/lang/String;", "GetGetTwUidHandler")]
			get {
				// Lazy getter ID.
				if (id_getTwUid == IntPtr.Zero)
					id_getTwUid = JNIEnv.GetMethodID (class_ref, "getTwUid", "()Ljava/lang/String;");
				try {
					// Runtime-type dispatch and string copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTwUid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTwUid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTwUid", "(Ljava/lang/String;)V", "GetSetTwUid_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID.
				if (id_setTwUid_Ljava_lang_String_ == IntPtr.Zero)
					id_setTwUid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTwUid", "(Ljava/lang/String;)V");
					// Temporary Java string.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setTwUid_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Freed after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getUpdateAt.
		/// </summary>
		static IntPtr id_getUpdateAt;
		/// <summary>
		/// Delegate for an overridden UpdateAt getter.
		/// </summary>
		static Delegate cb_getUpdateAt;
		/// <summary>
		/// Returns the override's Date to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetUpdateAt (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpdateAt);
		}

		/// <summary>
		/// UpdateAt getter callback factory.
		/// </summary>
		static Delegate GetGetUpdateAtHandler ()
		{
			if (cb_getUpdateAt == null)
				cb_getUpdateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateAt);
			return cb_getUpdateAt;
		}

		/// <summary>
		/// Cached ID of setUpdateAt(Date).
		/// </summary>
		static IntPtr id_setUpdateAt_Ljava_util_Date_;
		/// <summary>
		/// Delegate for an overridden UpdateAt setter.
		/// </summary>
		static Delegate cb_setUpdateAt_Ljava_util_Date_;
		/// <summary>
		/// Wraps the Date argument without owning it and assigns UpdateAt.
		/// </summary>
		static void n_SetUpdateAt_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAt = p0;
		}

		/// <summary>
		/// UpdateAt setter callback factory.
		/// </summary>
		static Delegate GetSetUpdateAt_Ljava_util_Date_Handler ()
		{
			if (cb_setUpdateAt_Ljava_util_Date_ == null)
				cb_setUpdateAt_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpdateAt_Ljava_util_Date_);
			return cb_setUpdateAt_Ljava_util_Date_;
		}

		/// <summary>
		/// Date property marshalled like CreateAt; nothing in this class sets it automatically when
		/// Update runs.
		/// </summary>
		public virtual unsafe global::Java.Util.Date UpdateAt {
			[Register ("getUpdateAt", "()Ljava/util/Date;", "GetGetUpdateAtHandler")]
			get {
				// Getter ID on first use.
				if (id_getUpdateAt == IntPtr.Zero)
					id_getUpdateAt = JNIEnv.GetMethodID (class_ref, "getUpdateAt", "()Ljava/util/Date;");
				try {
					// Runtime-type dispatch, then wrapping of the returned Date.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getUpdateAt), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateAt", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUpdateAt", "(Ljava/util/Date;)V", "GetSetUpdateAt_Ljava_util_Date_Handler")]
			set {
				// Setter ID on first use.
				if (id_setUpdateAt_Ljava_util_Date_ == IntPtr.Zero)
					id_setUpdateAt_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setUpdateAt", "(Ljava/util/Date;)V");
				// Passes the Date reference to setUpdateAt.
				JNIEnv.CallVoidMethod (Handle, id_setUpdateAt_Ljava_util_Date_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached ID of getUserApplications.
		/// </summary>
		static IntPtr id_getUserApplications;
		/// <summary>
		/// Delegate for an overridden UserApplications getter.
		/// </summary>
		static Delegate cb_getUserApplications;
		/// <summary>
		/// Returns the override's list to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetUserApplications (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.UserApplication>.ToLocalJniHandle (__this.UserApplications);
		}

		/// <summary>
		/// UserApplications getter callback factory.
		/// </summary>
		static Delegate GetGetUserApplicationsHandler ()
		{
			if (cb_getUserApplications == null)
				cb_getUserApplications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserApplications);
			return cb_getUserApplications;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='getUserApplications' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.UserApplication> UserApplications {
			// Read-only mapping to getUserApplications; this class binds no setter, and
			// ResetUserApplications is the only other member that touches this list.
			[Register ("getUserApplications", "()Ljava/util/List;", "GetGetUserApplicationsHandler")]
			get {
				// Resolves the getter ID on first read.
				if (id_getUserApplications == IntPtr.Zero)
					id_getUserApplications = JNIEnv.GetMethodID (class_ref, "getUserApplications", "()Ljava/util/List;");
				try {
					// Same dispatch as the other list getters, with the wrapper taking over the
					// returned local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.UserApplication>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserApplications), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.UserApplication>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserApplications", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of getUsername.
		/// </summary>
		static IntPtr id_getUsername;
		/// <summary>
		/// Delegate for an overridden Username getter.
		/// </summary>
		static Delegate cb_getUsername;
		/// <summary>
		/// Creates a Java string from the override's Username.
		/// </summary>
		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Username);
		}

		/// <summary>
		/// Username getter callback factory.
		/// </summary>
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername == null)
				cb_getUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsername);
			return cb_getUsername;
		}

		/// <summary>
		/// Cached ID of setUsername(String).
		/// </summary>
		static IntPtr id_setUsername_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Username setter.
		/// </summary>
		static Delegate cb_setUsername_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and assigns Username.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Username = p0;
		}

		/// <summary>
		/// Username setter callback factory.
		/// </summary>
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getUsername and setUsername; setting it does not change
		/// UsernameState here.
		/// </summary>
		public virtual unsafe string Username {
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
			get {
				// Lazy getter ID.
				if (id_getUsername == IntPtr.Zero)
					id_getUsername = JNIEnv.GetMethodID (class_ref, "getUsername", "()Ljava/lang/String;");
				try {
					// Virtual or nonvirtual call by runtime type, then string conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUsername), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUsername", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID.
				if (id_setUsername_Ljava_lang_String_ == IntPtr.Zero)
					id_setUsername_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUsername", "(Ljava/lang/String;)V");
					// Temporary Java string.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUsername_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Released afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getUsernameState.
		/// </summary>
		static IntPtr id_getUsernameState;
		/// <summary>
		/// Delegate for an overridden UsernameState getter.
		/// </summary>
		static Delegate cb_getUsernameState;
		/// <summary>
		/// Returns the override's UsernameState to Java as a new string.
		/// </summary>
		static IntPtr n_GetUsernameState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UsernameState);
		}

		/// <summary>
		/// UsernameState getter callback factory.
		/// </summary>
		static Delegate GetGetUsernameStateHandler ()
		{
			if (cb_getUsernameState == null)
				cb_getUsernameState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsernameState);
			return cb_getUsernameState;
		}

		/// <summary>
		/// Cached ID of setUsernameState(String).
		/// </summary>
		static IntPtr id_setUsernameState_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden UsernameState setter.
		/// </summary>
		static Delegate cb_setUsernameState_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java argument and stores UsernameState.
		/// </summary>
		static void n_SetUsernameState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UsernameState = p0;
		}

		/// <summary>
		/// UsernameState setter callback factory.
		/// </summary>
		static Delegate GetSetUsernameState_Ljava_lang_String_Handler ()
		{
			if (cb_setUsernameState_Ljava_lang_String_ == null)
				cb_setUsernameState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsernameState_Ljava_lang_String_);
			return cb_setUsernameState_Ljava_lang_String_;
		}

		/// <summary>
		/// String property over getUsernameState and setUsernameState, independent of Username in
		/// this class.
		/// </summary>
		public virtual unsafe string UsernameState {
			[Register ("getUsernameState", "()Ljava/lang/String;", "GetGetUsernameStateHandler")]
			get {
				// Getter ID on first read.
				if (id_getUsernameState == IntPtr.Zero)
					id_getUsernameState = JNIEnv.GetMethodID (class_ref, "getUsernameState", "()Ljava/lang/String;");
				try {
					// Dispatch by runtime type and string copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUsernameState), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUsernameState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUsernameState", "(Ljava/lang/String;)V", "GetSetUsernameState_Ljava_lang_String_Handler")]
			set {
				// Setter ID on first write.
				if (id_setUsernameState_Ljava_lang_String_ == IntPtr.Zero)
					id_setUsernameState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUsernameState", "(Ljava/lang/String;)V");
					// Temporary Java string argument.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUsernameState_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Freed whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of getUuid.
		/// </summary>
		static IntPtr id_getUuid;
		/// <summary>
		/// Delegate for an overridden Uuid getter.
		/// </summary>
		static Delegate cb_getUuid;
		/// <summary>
		/// Builds a Java string from the override's Uuid.
		/// </summary>
		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Uuid);
		}

		/// <summary>
		/// Uuid getter callback factory.
		/// </summary>
		static Delegate GetGetUuidHandler ()
		{
			if (cb_getUuid == null)
				cb_getUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUuid);
			return cb_getUuid;
		}

		/// <summary>
		/// Cached ID of setUuid(String).
		/// </summary>
		static IntPtr id_setUuid_Ljava_lang_String_;
		/// <summary>
		/// Delegate for an overridden Uuid setter.
		/// </summary>
		static Delegate cb_setUuid_Ljava_lang_String_;
		/// <summary>
		/// Converts the argument and assigns Uuid.
		/// </summary>
		static void n_SetUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Uuid = p0;
		}

		/// <summary>
		/// Uuid setter callback factory.
		/// </summary>
		static Delegate GetSetUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setUuid_Ljava_lang_String_ == null)
				cb_setUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUuid_Ljava_lang_String_);
			return cb_setUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// The identifier is held as a plain string; this class neither parses nor checks its
		/// format.
		/// </summary>
		public virtual unsafe string Uuid {
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				// Lazy getter ID.
				if (id_getUuid == IntPtr.Zero)
					id_getUuid = JNIEnv.GetMethodID (class_ref, "getUuid", "()Ljava/lang/String;");
				try {
					// Virtual or nonvirtual dispatch, then conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUuid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUuid", "(Ljava/lang/String;)V", "GetSetUuid_Ljava_lang_String_Handler")]
			set {
				// Lazy setter ID.
				if (id_setUuid_Ljava_lang_String_ == IntPtr.Zero)
					id_setUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUuid", "(Ljava/lang/String;)V");
					// Temporary Java string for value.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUuid_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Freed after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java delete method.
		/// </summary>
		static IntPtr id_delete;
		/// <summary>
		/// Delegate used when a subclass overrides Delete.
		/// </summary>
		static Delegate cb_delete;
		/// <summary>
		/// Java's route into an overridden Delete: it finds the managed peer for native__this and
		/// calls Delete on it, so the override runs; no value comes back.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}

		/// <summary>
		/// Delete callback factory named by the Register attribute below.
		/// </summary>
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// Resolves the delete ID once against class_ref.
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			try {

				// An exact User calls delete virtually. A subclass calls User's Java delete
				// nonvirtually through ThresholdClass, so base.Delete() inside an override runs
				// the Java code instead of coming back to the override. Java exceptions from the
				// call are not caught here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_delete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java refresh method.
		/// </summary>
		static IntPtr id_refresh;
		/// <summary>
		/// Delegate used when a subclass overrides Refresh.
		/// </summary>
		static Delegate cb_refresh;
		/// <summary>
		/// Forwards a Java call of refresh to the managed Refresh, so the override runs.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}

		/// <summary>
		/// Refresh callback factory; it builds the delegate once.
		/// </summary>
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			// Lazy lookup of the refresh ID.
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			try {

				// Same dispatch rule as Delete: virtual for an exact User, nonvirtual for
				// subclasses to prevent re-entry.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refresh);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refresh", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of resetAchievementList.
		/// </summary>
		static IntPtr id_resetAchievementList;
		/// <summary>
		/// Delegate used when a subclass overrides ResetAchievementList.
		/// </summary>
		static Delegate cb_resetAchievementList;
		/// <summary>
		/// Forwards a Java call to the managed ResetAchievementList.
		/// </summary>
		static void n_ResetAchievementList (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAchievementList ();
		}

		/// <summary>
		/// ResetAchievementList callback factory.
		/// </summary>
		static Delegate GetResetAchievementListHandler ()
		{
			if (cb_resetAchievementList == null)
				cb_resetAchievementList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetAchievementList);
			return cb_resetAchievementList;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='resetAchievementList' and count(parameter)=0]"
		[Register ("resetAchievementList", "()V", "GetResetAchievementListHandler")]
		public virtual unsafe void ResetAchievementList ()
		{
			// Lazy ID lookup.
			if (id_resetAchievementList == IntPtr.Zero)
				id_resetAchievementList = JNIEnv.GetMethodID (class_ref, "resetAchievementList", "()V");
			try {

				// Virtual or nonvirtual call chosen by runtime type. Any list already read from
				// AchievementList is left unchanged by this call; read the property again
				// afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetAchievementList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAchievementList", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of resetActivityList.
		/// </summary>
		static IntPtr id_resetActivityList;
		/// <summary>
		/// Delegate used when a subclass overrides ResetActivityList.
		/// </summary>
		static Delegate cb_resetActivityList;
		/// <summary>
		/// Forwards a Java call to the managed ResetActivityList.
		/// </summary>
		static void n_ResetActivityList (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetActivityList ();
		}

		/// <summary>
		/// ResetActivityList callback factory.
		/// </summary>
		static Delegate GetResetActivityListHandler ()
		{
			if (cb_resetActivityList == null)
				cb_resetActivityList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetActivityList);
			return cb_resetActivityList;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='resetActivityList' and count(parameter)=0]"
		[Register ("resetActivityList", "()V", "GetResetActivityListHandler")]
		public virtual unsafe void ResetActivityList ()
		{
			// Lazy ID lookup.
			if (id_resetActivityList == IntPtr.Zero)
				id_resetActivityList = JNIEnv.GetMethodID (class_ref, "resetActivityList", "()V");
			try {

				// Runtime-type dispatch; to see the Java-side result, read ActivityList again
				// after this call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetActivityList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetActivityList", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of resetUserApplications.
		/// </summary>
		static IntPtr id_resetUserApplications;
		/// <summary>
		/// Delegate used when a subclass overrides ResetUserApplications.
		/// </summary>
		static Delegate cb_resetUserApplications;
		/// <summary>
		/// Forwards a Java call to the managed ResetUserApplications.
		/// </summary>
		static void n_ResetUserApplications (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetUserApplications ();
		}

		/// <summary>
		/// ResetUserApplications callback factory.
		/// </summary>
		static Delegate GetResetUserApplicationsHandler ()
		{
			if (cb_resetUserApplications == null)
				cb_resetUserApplications = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetUserApplications);
			return cb_resetUserApplications;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='resetUserApplications' and count(parameter)=0]"
		[Register ("resetUserApplications", "()V", "GetResetUserApplicationsHandler")]
		public virtual unsafe void ResetUserApplications ()
		{
			// Lazy ID lookup.
			if (id_resetUserApplications == IntPtr.Zero)
				id_resetUserApplications = JNIEnv.GetMethodID (class_ref, "resetUserApplications", "()V");
			try {

				// Runtime-type dispatch; UserApplications must be read again to observe the
				// outcome.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetUserApplications);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetUserApplications", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java update method.
		/// </summary>
		static IntPtr id_update;
		/// <summary>
		/// Delegate used when a subclass overrides Update.
		/// </summary>
		static Delegate cb_update;
		/// <summary>
		/// Forwards a Java call of update to the managed Update, so the override runs.
		/// </summary>
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.User __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}

		/// <summary>
		/// Update callback factory; it builds the delegate once.
		/// </summary>
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='User']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			// Lazy lookup of the update ID.
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
			try {

				// An exact User calls update virtually, and a subclass calls User's Java update
				// nonvirtually. The property setters above send each value to Java right away, so
				// the Java object already holds them when update runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_update);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()V"));
			} finally {
			}
		}
	}
}
