/*
 * Lets managed code on Android read and write a Java score record. Each property or method looks
 * up its JNI method ID once, caches it in a static field, and calls the matching Java getter or
 * setter on the object behind Handle. Java Long and Integer values come back as managed wrappers,
 * and strings are copied both ways. Every property and method also has a static n_ callback and a
 * lazily built delegate, so Java can call into managed overrides when a managed subclass exists.
 * All members share class_ref, which finds and caches the Java class once, and ThresholdType,
 * which decides between virtual and non-virtual calls.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.IO;

namespace CO.Valmelia.Sdk.Internal.Dao {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/dao/Score", DoNotGenerateAcw=true)]
	public partial class Score : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the Java class reference once it has been found. It starts as IntPtr.Zero and is
		/// filled by the first read of class_ref, so later reads skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below goes through this property, so the Java class must be
		/// loadable by the time any Score member is first used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/dao/Score", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returned to the base Java.Lang.Object as the class that marks where Java methods are
		/// declared. The getters pass it to CallNonvirtualObjectMethod when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType () in each getter. Equal means a plain Score, so a normal virtual
		/// call is made. Unequal means a managed subclass, whose Java overrides must be bypassed.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Score); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given JNI reference. The runtime can use it when
		/// GetObject&lt;Score&gt; in the n_ callbacks needs a wrapper for a Java reference.
		/// </summary>
		protected Score (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Long_;
		static IntPtr id_ctor_Ljava_lang_Long_;
		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up on the first construction of a
		/// plain Score and reused by later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/constructor[@name='Score' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Score () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object already exists and this managed
			// peer is being attached to it, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type with signature ()V, so Java-side calls to overridden members reach the
				// managed overrides. The cached id_ctor belongs to Score itself and is not used on
				// this path.
				if (GetType () != typeof (Score)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Plain Score path: the constructor ID is fetched once for the process.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance then runs
				// its constructor. TransferLocalRef hands the returned local reference to this
				// wrapper, which owns it from then on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate given to the runtime when Java's getId is bound to managed code. It is built at
		/// most once, because GetGetIdHandler stores it here and returns the stored copy on later
		/// calls.
		/// </summary>
		private static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of getId's Register attribute. The runtime calls it when a
		/// managed subclass of Score needs Java's getId routed into managed code.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java calls this when getId runs on an object with a managed peer. The receiver is looked
		/// up without taking over its reference, the virtual Id getter is read so any override
		/// runs, and the result becomes a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}
#pragma warning restore 0169

		private static Delegate cb_setId_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetIdHandler, but for setId, whose delegate takes the receiver
		/// and one object argument and returns nothing.
		/// </summary>
		static Delegate GetSetId_Ljava_lang_Long_Handler ()
		{
			if (cb_setId_Ljava_lang_Long_ == null)
				cb_setId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_Long_);
			return cb_setId_Ljava_lang_Long_;
		}

		/// <summary>
		/// Looks up the Java Long argument as a managed wrapper without taking over the caller's
		/// reference. It then assigns through the virtual Id setter, so a subclass override sees
		/// the value.
		/// </summary>
		static void n_SetId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getId and setId, each filled on the first use of its own accessor,
		/// independently of the other.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long Id {
			[Register ("getId", "()Ljava/lang/Long;", "GetGetIdHandler")]
			get {
				// Looked up once per process; the same ID serves every Score instance, because
				// method IDs belong to the class and not to an object.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/Long;");
				try {

					// Exactly Score: normal virtual dispatch. A managed subclass instead calls
					// Score's Java getId non-virtually. A virtual call would dispatch to the
					// subclass's Java override, which calls back into the managed override, and a
					// base.Id call from there would loop forever. TransferLocalRef lets the
					// returned wrapper release the call's local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/Long;)V", "GetSetId_Ljava_lang_Long_Handler")]
			set {
				if (id_setId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/Long;)V");
				// Unlike the getter, the setter always makes a virtual call, whatever the runtime
				// type. The Long's Java handle is passed as the single argument.
				JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_Long_, new JValue (value));
			}
		}

		private static Delegate cb_getLeaderboardViewId;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for getLeaderboardViewId, with the same build-once caching as the Id
		/// handlers above.
		/// </summary>
		static Delegate GetGetLeaderboardViewIdHandler ()
		{
			if (cb_getLeaderboardViewId == null)
				cb_getLeaderboardViewId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeaderboardViewId);
			return cb_getLeaderboardViewId;
		}

		/// <summary>
		/// Returns the managed LeaderboardViewId value to Java as a fresh local reference. A
		/// managed override of the getter therefore decides what Java code sees.
		/// </summary>
		static IntPtr n_GetLeaderboardViewId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LeaderboardViewId);
		}
#pragma warning restore 0169

		private static Delegate cb_setLeaderboardViewId_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetLeaderboardViewId_Ljava_lang_Long_Handler ()
		{
			if (cb_setLeaderboardViewId_Ljava_lang_Long_ == null)
				cb_setLeaderboardViewId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeaderboardViewId_Ljava_lang_Long_);
			return cb_setLeaderboardViewId_Ljava_lang_Long_;
		}

		static void n_SetLeaderboardViewId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and the argument are both looked up with DoNotTransfer, because the
			// references belong to the calling Java frame and are released when it returns.
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LeaderboardViewId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the LeaderboardViewId accessors, lazily filled like the Id pair.
		/// </summary>
		static IntPtr id_getLeaderboardViewId;
		static IntPtr id_setLeaderboardViewId_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getLeaderboardViewId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long LeaderboardViewId {
			[Register ("getLeaderboardViewId", "()Ljava/lang/Long;", "GetGetLeaderboardViewIdHandler")]
			get {
				if (id_getLeaderboardViewId == IntPtr.Zero)
					id_getLeaderboardViewId = JNIEnv.GetMethodID (class_ref, "getLeaderboardViewId", "()Ljava/lang/Long;");
				try {

					// Same dispatch choice as Id: virtual for a plain Score, non-virtual through
					// ThresholdClass for subclasses. On the subclass path the method ID is looked
					// up again on each call instead of being read from id_getLeaderboardViewId.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getLeaderboardViewId), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeaderboardViewId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLeaderboardViewId", "(Ljava/lang/Long;)V", "GetSetLeaderboardViewId_Ljava_lang_Long_Handler")]
			set {
				if (id_setLeaderboardViewId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setLeaderboardViewId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setLeaderboardViewId", "(Ljava/lang/Long;)V");
				// Passes the Long's Java handle unchanged; no conversion to a primitive long
				// happens here.
				JNIEnv.CallVoidMethod (Handle, id_setLeaderboardViewId_Ljava_lang_Long_, new JValue (value));
			}
		}

		private static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Position travels as a Java Integer object and not as a primitive int, so the callback
		/// returns an object reference.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		private static Delegate cb_setPosition_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPosition_Ljava_lang_Integer_ == null)
				cb_setPosition_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Ljava_lang_Integer_);
			return cb_setPosition_Ljava_lang_Integer_;
		}

		static void n_SetPosition_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Rebuilds the managed Integer wrapper from Java's argument before handing it to the
			// virtual Position setter.
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Position = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPosition;
		static IntPtr id_setPosition_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer Position {
			[Register ("getPosition", "()Ljava/lang/Integer;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Ljava/lang/Integer;");
				try {

					// Getter dispatch follows the same ThresholdType rule; the result is wrapped
					// as Java.Lang.Integer.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPosition", "(Ljava/lang/Integer;)V", "GetSetPosition_Ljava_lang_Integer_Handler")]
			set {
				if (id_setPosition_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setPosition_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setPosition", "(Ljava/lang/Integer;)V");
				// setPosition receives the Integer's Java handle as its only argument.
				JNIEnv.CallVoidMethod (Handle, id_setPosition_Ljava_lang_Integer_, new JValue (value));
			}
		}

		private static Delegate cb_getUserDisplayName;
#pragma warning disable 0169
		static Delegate GetGetUserDisplayNameHandler ()
		{
			if (cb_getUserDisplayName == null)
				cb_getUserDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDisplayName);
			return cb_getUserDisplayName;
		}

		/// <summary>
		/// String getters differ from the Long and Integer ones. Java receives a newly made Java
		/// string copied from the managed value and not the original object.
		/// </summary>
		static IntPtr n_GetUserDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string local reference from UserDisplayName, and that
			// reference becomes the callback's return value for Java.
			return JNIEnv.NewString (__this.UserDisplayName);
		}
#pragma warning restore 0169

		private static Delegate cb_setUserDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setUserDisplayName_Ljava_lang_String_ == null)
				cb_setUserDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDisplayName_Ljava_lang_String_);
			return cb_setUserDisplayName_Ljava_lang_String_;
		}

		static void n_SetUserDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// argument's reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserDisplayName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the UserDisplayName accessors, filled on the first get or set.
		/// </summary>
		static IntPtr id_getUserDisplayName;
		static IntPtr id_setUserDisplayName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getUserDisplayName' and count(parameter)=0]"
		public virtual unsafe string UserDisplayName {
			[Register ("getUserDisplayName", "()Ljava/lang/String;", "GetGetUserDisplayNameHandler")]
			get {
				if (id_getUserDisplayName == IntPtr.Zero)
					id_getUserDisplayName = JNIEnv.GetMethodID (class_ref, "getUserDisplayName", "()Ljava/lang/String;");
				try {

					// GetString converts the call's result and, through TransferLocalRef, releases
					// the local reference the call returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserDisplayName", "(Ljava/lang/String;)V", "GetSetUserDisplayName_Ljava_lang_String_Handler")]
			set {
				if (id_setUserDisplayName_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDisplayName", "(Ljava/lang/String;)V");
					// A Java copy of value is made before the call. The finally block deletes its
					// local reference whether or not the call throws, so repeated sets do not pile
					// up references in the local reference table.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUserDisplayName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		private static Delegate cb_getUserProfileImageUrl;
#pragma warning disable 0169
		static Delegate GetGetUserProfileImageUrlHandler ()
		{
			if (cb_getUserProfileImageUrl == null)
				cb_getUserProfileImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfileImageUrl);
			return cb_getUserProfileImageUrl;
		}

		/// <summary>
		/// Same shape as n_GetUserDisplayName: the managed string is copied into a new Java string
		/// that is returned to Java.
		/// </summary>
		static IntPtr n_GetUserProfileImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserProfileImageUrl);
		}
#pragma warning restore 0169

		private static Delegate cb_setUserProfileImageUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserProfileImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUserProfileImageUrl_Ljava_lang_String_ == null)
				cb_setUserProfileImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserProfileImageUrl_Ljava_lang_String_);
			return cb_setUserProfileImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it through the virtual UserProfileImageUrl
		/// setter.
		/// </summary>
		static void n_SetUserProfileImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserProfileImageUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserProfileImageUrl;
		static IntPtr id_setUserProfileImageUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getUserProfileImageUrl' and count(parameter)=0]"
		public virtual unsafe string UserProfileImageUrl {
			[Register ("getUserProfileImageUrl", "()Ljava/lang/String;", "GetGetUserProfileImageUrlHandler")]
			get {
				if (id_getUserProfileImageUrl == IntPtr.Zero)
					id_getUserProfileImageUrl = JNIEnv.GetMethodID (class_ref, "getUserProfileImageUrl", "()Ljava/lang/String;");
				try {

					// Dispatch and string conversion follow the UserDisplayName getter.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserProfileImageUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserProfileImageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserProfileImageUrl", "(Ljava/lang/String;)V", "GetSetUserProfileImageUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setUserProfileImageUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserProfileImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserProfileImageUrl", "(Ljava/lang/String;)V");
					// Temporary Java string for the call, freed in the finally block below.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUserProfileImageUrl_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		private static Delegate cb_getUserUuid;
#pragma warning disable 0169
		static Delegate GetGetUserUuidHandler ()
		{
			if (cb_getUserUuid == null)
				cb_getUserUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserUuid);
			return cb_getUserUuid;
		}

		/// <summary>
		/// Returns UserUuid to Java as a freshly made Java string.
		/// </summary>
		static IntPtr n_GetUserUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserUuid);
		}
#pragma warning restore 0169

		private static Delegate cb_setUserUuid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserUuid_Ljava_lang_String_Handler ()
		{
			if (cb_setUserUuid_Ljava_lang_String_ == null)
				cb_setUserUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserUuid_Ljava_lang_String_);
			return cb_setUserUuid_Ljava_lang_String_;
		}

		static void n_SetUserUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy outlives the call; the Java reference it came from is not kept.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserUuid = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserUuid;
		static IntPtr id_setUserUuid_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getUserUuid' and count(parameter)=0]"
		public virtual unsafe string UserUuid {
			[Register ("getUserUuid", "()Ljava/lang/String;", "GetGetUserUuidHandler")]
			get {
				if (id_getUserUuid == IntPtr.Zero)
					id_getUserUuid = JNIEnv.GetMethodID (class_ref, "getUserUuid", "()Ljava/lang/String;");
				try {

					// Virtual or non-virtual call chosen by ThresholdType, then converted to a
					// managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserUuid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserUuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserUuid", "(Ljava/lang/String;)V", "GetSetUserUuid_Ljava_lang_String_Handler")]
			set {
				if (id_setUserUuid_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserUuid", "(Ljava/lang/String;)V");
					// Each set makes one new Java string and deletes its local reference after
					// setUserUuid returns or throws.
					IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setUserUuid_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler cache for getScore. It is exposed as a method rather than a property, because C#
		/// does not allow a member named Score inside class Score.
		/// </summary>
		private static Delegate cb_getScore;
#pragma warning disable 0169
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScore);
			return cb_getScore;
		}

		/// <summary>
		/// Calls the virtual GetScore, so a managed override supplies the value Java receives, and
		/// returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetScore ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getScore, fetched on the first call to GetScore.
		/// </summary>
		static IntPtr id_getScore;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.dao']/class[@name='Score']/method[@name='getScore' and count(parameter)=0]"
		[Register ("getScore", "()Ljava/lang/Integer;", "GetGetScoreHandler")]
		public virtual unsafe global::Java.Lang.Integer GetScore ()
		{
			if (id_getScore == IntPtr.Zero)
				id_getScore = JNIEnv.GetMethodID (class_ref, "getScore", "()Ljava/lang/Integer;");
			try {

				// Same dispatch rule as the property getters: virtual for a plain Score,
				// non-virtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getScore), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScore", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate cb_setScore_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetScore_Ljava_lang_Integer_Handler ()
		{
			if (cb_setScore_Ljava_lang_Integer_ == null)
				cb_setScore_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScore_Ljava_lang_Integer_);
			return cb_setScore_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps Java's Integer argument and forwards it to the virtual SetScore method.
		/// </summary>
		static void n_SetScore_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScore (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method form of the setter, paired with GetScore for the same naming reason. Its ID field
		/// is declared after it, which is fine because static fields start at IntPtr.Zero.
		/// </summary>
		[Register ("setScore", "(Ljava/lang/Integer;)V", "GetSetScore_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetScore (global::Java.Lang.Integer p0)
		{
			if (id_setScore_Ljava_lang_Integer_ == IntPtr.Zero)
				id_setScore_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setScore", "(Ljava/lang/Integer;)V");
			// Always a virtual call; the Integer's Java handle is the only argument.
			JNIEnv.CallVoidMethod (Handle, id_setScore_Ljava_lang_Integer_, new JValue (p0));
		}

		/// <summary>
		/// Filled lazily by SetScore on its first call.
		/// </summary>
		static IntPtr id_setScore_Ljava_lang_Integer_;

		/// <summary>
		/// Delegate cache for setUser, which takes a User object. There is no getUser counterpart
		/// in this class.
		/// </summary>
		private static Delegate cb_setUser_Lco_ravesocial_sdk_internal_dao_User_;
#pragma warning disable 0169
		static Delegate GetSetUser_Lco_ravesocial_sdk_internal_dao_User_Handler ()
		{
			if (cb_setUser_Lco_ravesocial_sdk_internal_dao_User_ == null)
				cb_setUser_Lco_ravesocial_sdk_internal_dao_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUser_Lco_ravesocial_sdk_internal_dao_User_);
			return cb_setUser_Lco_ravesocial_sdk_internal_dao_User_;
		}

		/// <summary>
		/// Looks up Java's User argument as a managed User wrapper without taking over the
		/// reference, then calls the virtual SetUser.
		/// </summary>
		static void n_SetUser_Lco_ravesocial_sdk_internal_dao_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Dao.Score __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the User wrapper's Java handle to setUser. Only a setter exists here, so the
		/// stored user cannot be read back through this class.
		/// </summary>
		[Register ("setUser", "(Lco/ravesocial/sdk/internal/dao/User;)V", "GetSetUser_Lco_ravesocial_sdk_internal_dao_User_Handler")]
		public virtual unsafe void SetUser (global::CO.Valmelia.Sdk.Internal.Dao.User p0)
		{
			if (id_setUser_Lco_ravesocial_sdk_internal_dao_User_ == IntPtr.Zero)
				id_setUser_Lco_ravesocial_sdk_internal_dao_User_ = JNIEnv.GetMethodID (class_ref, "setUser", "(Lco/ravesocial/sdk/internal/dao/User;)V");
			// The method ID is fetched once and cached; the call is virtual whatever the runtime
			// type.
			JNIEnv.CallVoidMethod (Handle, id_setUser_Lco_ravesocial_sdk_internal_dao_User_, new JValue (p0));
		}

		/// <summary>
		/// Declared after SetUser; it still reads as IntPtr.Zero on the first call, so the lazy
		/// lookup runs then.
		/// </summary>
		static IntPtr id_setUser_Lco_ravesocial_sdk_internal_dao_User_;

	}
}
