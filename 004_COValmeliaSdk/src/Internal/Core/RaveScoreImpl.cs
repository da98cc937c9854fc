/*
 * Wraps a Java score record so C# can read its position, score and user fields, and lets Java call
 * managed overrides of those members. Each getter caches its JNI method ID on first use. It then
 * calls into Java either virtually or nonvirtually, depending on whether the runtime type is
 * exactly this class. It converts the returned local reference into an Integer or a string and
 * frees that reference. Each member has a static n_ callback paired with a lazily built delegate,
 * which Java uses when a managed subclass overrides the member. OverridePosition sends a new
 * position to the Java object.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/RaveScoreImpl", DoNotGenerateAcw=true)]
	public partial class RaveScoreImpl : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveScore {
		/// <summary>
		/// Cached JNI class reference; FindClass fills it on the first class_ref read and every
		/// later lookup reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/core/RaveScoreImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class that the nonvirtual calls target when the object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each getter to choose between the virtual and the
		/// nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveScoreImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, not to create a new one.
		/// </summary>
		protected RaveScoreImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lco_valmelia_sdk_internal_dao_Score_;

		static Delegate cb_getPosition;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate only on the first call; later calls return the stored
		/// instance.
		/// </summary>
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Entry point from Java; DoNotTransfer keeps Java as owner of native__this, and the
		/// managed Position is handed back as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		static IntPtr id_getPosition;
		/// <summary>
		/// Typed as Java.Lang.Integer rather than int, so the Java side can return null for a
		/// missing position.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Ljava/lang/Integer;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Ljava/lang/Integer;");
				try {
					// For an object whose exact type is RaveScoreImpl, the cached id_getPosition
					// is used with a virtual call. For a managed subclass, the method ID is looked
					// up again on every call and invoked nonvirtually, so Java's implementation
					// runs instead of recursing into the override. TransferLocalRef lets the
					// wrapper release the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getScore;
#pragma warning disable 0169
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScore);
			return cb_getScore;
		}

		static IntPtr n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Score);
		}
#pragma warning restore 0169

		static IntPtr id_getScore;
		/// <summary>
		/// Works the same way as Position: the cached ID is used for the exact type, and the
		/// nonvirtual path is used for subclasses.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()Ljava/lang/Integer;", "GetGetScoreHandler")]
			get {
				if (id_getScore == IntPtr.Zero)
					id_getScore = JNIEnv.GetMethodID (class_ref, "getScore", "()Ljava/lang/Integer;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getScore), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScore", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserDisplayName;
#pragma warning disable 0169
		static Delegate GetGetUserDisplayNameHandler ()
		{
			if (cb_getUserDisplayName == null)
				cb_getUserDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDisplayName);
			return cb_getUserDisplayName;
		}

		/// <summary>
		/// Turns the managed string into a new Java string, because Java expects a JNI string
		/// handle rather than a .NET string.
		/// </summary>
		static IntPtr n_GetUserDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserDisplayName);
		}
#pragma warning restore 0169

		static IntPtr id_getUserDisplayName;
		public virtual unsafe string UserDisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']/method[@name='getUserDisplayName' and count(parameter)=0]"
			[Register ("getUserDisplayName", "()Ljava/lang/String;", "GetGetUserDisplayNameHandler")]
			get {
				if (id_getUserDisplayName == IntPtr.Zero)
					id_getUserDisplayName = JNIEnv.GetMethodID (class_ref, "getUserDisplayName", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, releases the local reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserPictureUrl;
#pragma warning disable 0169
		static Delegate GetGetUserPictureUrlHandler ()
		{
			if (cb_getUserPictureUrl == null)
				cb_getUserPictureUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserPictureUrl);
			return cb_getUserPictureUrl;
		}

		static IntPtr n_GetUserPictureUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserPictureUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getUserPictureUrl;
		/// <summary>
		/// Follows the same pattern as UserDisplayName, with its own cached method ID and callback
		/// delegate.
		/// </summary>
		public virtual unsafe string UserPictureUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']/method[@name='getUserPictureUrl' and count(parameter)=0]"
			[Register ("getUserPictureUrl", "()Ljava/lang/String;", "GetGetUserPictureUrlHandler")]
			get {
				if (id_getUserPictureUrl == IntPtr.Zero)
					id_getUserPictureUrl = JNIEnv.GetMethodID (class_ref, "getUserPictureUrl", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserPictureUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserPictureUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserRaveId;
#pragma warning disable 0169
		static Delegate GetGetUserRaveIdHandler ()
		{
			if (cb_getUserRaveId == null)
				cb_getUserRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRaveId);
			return cb_getUserRaveId;
		}

		static IntPtr n_GetUserRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserRaveId);
		}
#pragma warning restore 0169

		static IntPtr id_getUserRaveId;
		/// <summary>
		/// Same pattern again; the value comes from the Java getUserRaveId method.
		/// </summary>
		public virtual unsafe string UserRaveId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveScoreImpl']/method[@name='getUserRaveId' and count(parameter)=0]"
			[Register ("getUserRaveId", "()Ljava/lang/String;", "GetGetUserRaveIdHandler")]
			get {
				if (id_getUserRaveId == IntPtr.Zero)
					id_getUserRaveId = JNIEnv.GetMethodID (class_ref, "getUserRaveId", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserRaveId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_overridePosition_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetOverridePosition_Ljava_lang_Integer_Handler ()
		{
			if (cb_overridePosition_Ljava_lang_Integer_ == null)
				cb_overridePosition_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OverridePosition_Ljava_lang_Integer_);
			return cb_overridePosition_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides OverridePosition. Both handles stay
		/// owned by Java (DoNotTransfer), and the wrapped Integer is forwarded to the managed
		/// method.
		/// </summary>
		static void n_OverridePosition_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveScoreImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OverridePosition (p0);
		}
#pragma warning restore 0169

		[Register ("overridePosition", "(Ljava/lang/Integer;)V", "GetOverridePosition_Ljava_lang_Integer_Handler")]
		public virtual unsafe void OverridePosition (global::Java.Lang.Integer p0)
		{
			// The method ID is looked up once and stored in the static field declared below this
			// method.
			if (id_overridePosition_Ljava_lang_Integer_ == IntPtr.Zero)
				id_overridePosition_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "overridePosition", "(Ljava/lang/Integer;)V");
			// Always a virtual call, with no split between the exact type and a subclass; p0 is
			// passed as a JValue that wraps the Java Integer.
			JNIEnv.CallVoidMethod (Handle, id_overridePosition_Ljava_lang_Integer_, new JValue (p0));
		}

		static IntPtr id_overridePosition_Ljava_lang_Integer_;

		public static partial class InterfaceConsts {
			/// <summary>
			/// Mirrors a Java constant named SCORE_USER_RAVEID so C# code can use it without a JNI
			/// call.
			/// </summary>
			[Register ("SCORE_USER_RAVEID")]
			public const string ScoreUserRaveid = (string) "00000000000000000000000000000000";
		}
	}
}
