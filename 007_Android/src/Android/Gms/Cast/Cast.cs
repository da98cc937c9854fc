/*
 * Exposes the Java com/google/android/gms/cast/Cast class and its nested types to C# through JNI,
 * and calls travel in both directions. Managed-to-Java calls go through wrapper members. Each one
 * looks up a field or method ID once and caches it in an IntPtr, marshals arguments into JValue
 * values or new local string references, calls through JNIEnv, and wraps the returned local
 * reference with TransferLocalRef. Java-to-managed calls arrive at static n_* functions. These are
 * reached through lazily created delegates named by the Register attributes; they rebuild managed
 * objects with DoNotTransfer and forward to the interface or virtual member. Invoker classes wrap
 * Java objects that implement a bound interface; each validates the instance and holds a global
 * reference to its class until Dispose.
 */
using Android.Runtime;
using Android.Gms.Common.Apis;
using System;

namespace Android.Gms.Cast
{
	/// <summary>
	/// Sealed wrapper over the Java class. DoNotGenerateAcw means no new Java peer class is made
	/// for it, so every instance must wrap an existing Java object through the internal handle
	/// constructor. Its useful surface is static: three constants, two static field properties, and
	/// the nested interfaces and classes that carry the real calls.
	/// </summary>
	[Register ("com/google/android/gms/cast/Cast", DoNotGenerateAcw=true)]
	public sealed class Cast : Java.Lang.Object
	{
		/// <summary>
		/// Const members are copied into each C# caller when that caller is built, so reading them
		/// never touches JNI. A caller sees this literal even if the loaded Java class held
		/// something else.
		/// </summary>
		[Register ("EXTRA_APP_NO_LONGER_RUNNING")]
		public const string ExtraAppNoLongerRunning = "com.google.android.gms.cast.EXTRA_APP_NO_LONGER_RUNNING";

		/// <summary>
		/// Nothing in this file compares strings against this limit. SendMessage and the callback
		/// paths pass their strings to Java unchanged, so any length check rests with the caller or
		/// the Java side.
		/// </summary>
		[Register ("MAX_MESSAGE_LENGTH")]
		public const int MaxMessageLength = 65536;

		/// <summary>
		/// Also unchecked here: the string arguments of SetMessageReceivedCallbacks,
		/// RemoveMessageReceivedCallbacks and SendMessage reach Java exactly as given.
		/// </summary>
		[Register ("MAX_NAMESPACE_LENGTH")]
		public const int MaxNamespaceLength = 128;

		/// <summary>
		/// Cached JNI field ID for the static Java field API. It stays zero until the getter or
		/// setter first needs it, and both accessors share it. There is no lock, but a concurrent
		/// first use only repeats the lookup, because a field ID stays valid while the class is
		/// loaded.
		/// </summary>
		static IntPtr API_jfieldId;

		/// <summary>
		/// Reads or writes the Java static field on every access instead of keeping a managed copy,
		/// so a value stored from the Java side is seen here at once.
		/// </summary>
		[Register ("API")]
		public static Android.Gms.Common.Apis.Api Api {
			get {
				// Lazy lookup by name and JNI type signature. A mismatched signature would fail on
				// the first access rather than when the C# type loads.
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// GetStaticObjectField returns a new local reference, or zero when the Java field
				// holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				// TransferLocalRef hands that local reference to GetObject. GetObject either
				// reuses the managed peer already tied to the Java object or builds a new wrapper,
				// and it disposes of the local reference, so the caller must not delete it. A zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// ToLocalJniHandle makes a fresh local reference to the value's Java object, or
				// zero for null, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				// The Java field now holds its own reference, so the local one is freed at once.
				// Otherwise it would occupy a slot in the local reference table for as long as the
				// current native frame lasts.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Separate cached field ID for the CastApi static field, following the same lazy,
		/// lock-free rule as API_jfieldId.
		/// </summary>
		static IntPtr CastApi_jfieldId;

		[Register ("CastApi")]
		public static Cast.ICastApi CastApi {
			get {
				// The signature names the nested Java interface with a dollar sign, Cast$CastApi,
				// as JNI requires for nested types.
				if (CastApi_jfieldId == IntPtr.Zero)
					CastApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CastApi", "Lcom/google/android/gms/cast/Cast$CastApi;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CastApi_jfieldId);
				// ICastApi is an interface, so GetObject cannot instantiate it directly. The
				// Register attribute on ICastApi names ICastApiInvoker, which becomes the wrapper
				// when the Java object has no managed peer yet.
				return global::Java.Lang.Object.GetObject<Cast.ICastApi> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CastApi_jfieldId == IntPtr.Zero)
					CastApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CastApi", "Lcom/google/android/gms/cast/Cast$CastApi;");
				// Same store sequence as the Api setter: make a local reference, store it in the
				// static field, drop the local reference straight away.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CastApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills through the ref parameter on the first class_ref read;
		/// later reads return the stored class reference without another lookup. The nested classes
		/// keep their own slots under the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup on Cast goes through this property, so the Java class is resolved on
		/// first use rather than when the C# type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/cast/Cast", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stops at. Listener's virtual methods compare against
		/// them to choose between virtual and nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// typeof(Cast) here matches the class exactly, so a Cast wrapper is always at its own
		/// threshold.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Cast); }
		}

		/// <summary>
		/// Only the binding runtime calls this, when it needs a managed wrapper for an existing
		/// Java Cast object. The transfer argument says whether the wrapper takes over the
		/// reference it receives.
		/// </summary>
		internal Cast (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Managed view of the Java Cast$CastApi interface. The third Register argument names
        /// ICastApiInvoker, which wraps Java objects implementing it. Each method's third Register
        /// argument names a static handler getter in that invoker plus its assembly; the runtime
        /// calls it when Java invokes a managed implementation.
        /// </summary>
        [Register ("com/google/android/gms/cast/Cast$CastApi", "", "Android.Gms.Cast.Cast/ICastApiInvoker")]
        public interface ICastApi : IJavaObject, IDisposable
        {

            /// <summary>
            /// The JNI signature in each Register attribute must match the Java method exactly.
            /// Overloads differ only in that signature and in the handler name built from it.
            /// </summary>
            [Register("getApplicationMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/cast/ApplicationMetadata;", "GetGetApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            ApplicationMetadata GetApplicationMetadata(IGoogleApiClient p0);

            /// <summary>
            /// Returns a managed string built from the Java string. The invoker frees the Java
            /// reference after copying.
            /// </summary>
            [Register("getApplicationStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "GetGetApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            string GetApplicationStatus(IGoogleApiClient p0);

            /// <summary>
            /// Signature ending in D: the Java double comes back as a C# double with no wrapper
            /// object.
            /// </summary>
            [Register("getVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;)D", "GetGetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            double GetVolume(IGoogleApiClient p0);

            /// <summary>
            /// Signature ending in Z, the JNI code for boolean, which maps to C# bool.
            /// </summary>
            [Register("isMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Z", "GetIsMute_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            bool IsMute(IGoogleApiClient p0);

            /// <summary>
            /// Three JoinApplication overloads map to three distinct Java overloads. In the
            /// invoker, the ones taking one and two strings each create and free their own string
            /// references.
            /// </summary>
            [Register("joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult JoinApplication(IGoogleApiClient p0);

            /// <summary>
            /// One extra string compared with the overload above; the signature adds a single
            /// Ljava/lang/String; entry.
            /// </summary>
            [Register("joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult JoinApplication(IGoogleApiClient p0, string p1);

            /// <summary>
            /// Two strings. Their order in the signature matches p1 then p2, and the invoker
            /// marshals them in that same order.
            /// </summary>
            [Register("joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult JoinApplication(IGoogleApiClient p0, string p1, string p2);

            /// <summary>
            /// Three LaunchApplication overloads follow; they share the leading client and string
            /// and differ in the third argument.
            /// </summary>
            [Register("launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult LaunchApplication(IGoogleApiClient p0, string p1);

            /// <summary>
            /// Obsolete only adds a compile-time warning for C# callers; the invoker still
            /// implements and forwards this overload.
            /// </summary>
            [Obsolete ("deprecated")]
            [Register("launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult LaunchApplication(IGoogleApiClient p0, string p1, bool p2);

            /// <summary>
            /// The third argument is a LaunchOptions wrapper, passed to Java as its handle.
            /// </summary>
            [Register("launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Lcom/google/android/gms/cast/LaunchOptions;)Lcom/google/android/gms/common/api/PendingResult;", "GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult LaunchApplication(IGoogleApiClient p0, string p1, LaunchOptions p2);

            /// <summary>
            /// One of the calls that returns a PendingResult rather than a value; the result is
            /// wrapped, not awaited, by the invoker.
            /// </summary>
            [Register("leaveApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetLeaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult LeaveApplication(IGoogleApiClient p0);

            /// <summary>
            /// Returns void in both Java and C#. The invoker still creates and frees a local
            /// reference for the string argument.
            /// </summary>
            [Register("removeMessageReceivedCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetRemoveMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            void RemoveMessageReceivedCallbacks(IGoogleApiClient p0, string p1);

            /// <summary>
            /// Void call taking only the client, so the invoker has nothing to marshal besides its
            /// handle.
            /// </summary>
            [Register("requestStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V", "GetRequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            void RequestStatus(IGoogleApiClient p0);

            /// <summary>
            /// Both strings become Java strings for the duration of the call; the PendingResult
            /// that comes back is owned by its new wrapper.
            /// </summary>
            [Register("sendMessage", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetSendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult SendMessage(IGoogleApiClient p0, string p1, string p2);

            /// <summary>
            /// The callback goes to Java as the handle of its Java peer. A C# class implementing
            /// IMessageReceivedCallback therefore has to provide a valid Handle through
            /// IJavaObject, which deriving from Java.Lang.Object does.
            /// </summary>
            [Register("setMessageReceivedCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Lcom/google/android/gms/cast/Cast$MessageReceivedCallback;)V", "GetSetMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            void SetMessageReceivedCallbacks(IGoogleApiClient p0, string p1, IMessageReceivedCallback p2);

            /// <summary>
            /// The bool goes through JValue as a JNI boolean; no reference is created for it.
            /// </summary>
            [Register("setMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)V", "GetSetMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            void SetMute(IGoogleApiClient p0, bool p1);

            /// <summary>
            /// The double crosses JNI unchanged; no range is enforced on the C# side.
            /// </summary>
            [Register("setVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;D)V", "GetSetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DHandler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            void SetVolume(IGoogleApiClient p0, double p1);

            /// <summary>
            /// Two StopApplication overloads, one with just the client and one adding a string.
            /// </summary>
            [Register("stopApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetStopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult StopApplication(IGoogleApiClient p0);

            [Register("stopApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetStopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/ICastApiInvoker, google-play-services_lib")]
            IPendingResult StopApplication(IGoogleApiClient p0, string p1);
        }

		/// <summary>
		/// Result interface for application connections. It extends IResult, so its invoker must
		/// also expose Status even though no Status member appears here.
		/// </summary>
		[Register ("com/google/android/gms/cast/Cast$ApplicationConnectionResult", "", "Android.Gms.Cast.Cast/IApplicationConnectionResultInvoker")]
		public interface IApplicationConnectionResult : IResult, IJavaObject, IDisposable
		{
			/// <summary>
			/// Read-only properties bound to Java getters. The Register sits on the get accessor
			/// because the Java side has only getter methods.
			/// </summary>
			ApplicationMetadata ApplicationMetadata {
				[Register ("getApplicationMetadata", "()Lcom/google/android/gms/cast/ApplicationMetadata;", "GetGetApplicationMetadataHandler:Android.Gms.Cast.Cast/IApplicationConnectionResultInvoker, google-play-services_lib")]
				get;
			}

			/// <summary>
			/// Bound to getApplicationStatus, which returns a Java string that the invoker copies
			/// into a managed string.
			/// </summary>
			string ApplicationStatus {
				[Register ("getApplicationStatus", "()Ljava/lang/String;", "GetGetApplicationStatusHandler:Android.Gms.Cast.Cast/IApplicationConnectionResultInvoker, google-play-services_lib")]
				get;
			}

			/// <summary>
			/// Bound to getSessionId; marshalled the same way as ApplicationStatus.
			/// </summary>
			string SessionId {
				[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Android.Gms.Cast.Cast/IApplicationConnectionResultInvoker, google-play-services_lib")]
				get;
			}

			/// <summary>
			/// Bound to the Java getter getWasLaunched, whose JNI return type Z maps to bool.
			/// </summary>
			bool WasLaunched {
				[Register ("getWasLaunched", "()Z", "GetGetWasLaunchedHandler:Android.Gms.Cast.Cast/IApplicationConnectionResultInvoker, google-play-services_lib")]
				get;
			}

		}

		/// <summary>
		/// Wraps a Java object that implements ApplicationConnectionResult but has no managed class
		/// of its own. It also supplies the static handlers used when Java calls a managed
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/cast/Cast$ApplicationConnectionResult", DoNotGenerateAcw=true)]
		internal class IApplicationConnectionResultInvoker : Java.Lang.Object, Cast.IApplicationConnectionResult, IResult, IJavaObject, IDisposable {
			/// <summary>
			/// Resolved once, when the invoker type is initialised, and used only by Validate to
			/// check instances.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/Cast$ApplicationConnectionResult");

			/// <summary>
			/// Per-instance global reference to the object's actual runtime class, which may be a
			/// concrete Java subclass. Method IDs for this wrapper are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle when one exists, otherwise a new
			/// wrapper. The transfer argument decides who owns the incoming reference.
			/// </summary>
			public static Cast.IApplicationConnectionResult GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, before the base constructor stores the
			/// handle. A handle of the wrong Java type therefore throws InvalidCastException
			/// without the wrapper ever owning it. The message names the handle's Java class and
			/// the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.Cast.ApplicationConnectionResult"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base releases the object handle. Zeroing
			/// the field makes a second Dispose skip DeleteGlobalRef instead of deleting the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// By the time this body runs, Validate has passed, so Handle refers to an object of
			/// the expected Java type.
			/// </summary>
			public IApplicationConnectionResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that would become invalid when the
				// current native frame ends. It is promoted to a global reference that lives until
				// Dispose, and the local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns this instance's own class, unlike the static class_ref of the bound classes,
			/// so the threshold follows the wrapped object's runtime class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Cast.IApplicationConnectionResultInvoker); }
			}

			/// <summary>
			/// Static cache for the delegate Java receives for getApplicationMetadata. It stays
			/// null until the runtime first asks for the handler.
			/// </summary>
			static Delegate cb_getApplicationMetadata;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the handler string in the interface's Register attribute,
			/// not from C# code here. CreateDelegate wraps n_GetApplicationMetadata so managed
			/// exceptions are handed to the JNI side rather than escaping into native code.
			/// </summary>
			static Delegate GetGetApplicationMetadataHandler ()
			{
				if (cb_getApplicationMetadata == null)
					cb_getApplicationMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationMetadata);
				return cb_getApplicationMetadata;
			}

			/// <summary>
			/// Entry point when Java calls getApplicationMetadata on a managed implementation.
			/// jnienv and native__this come first, as the JNI calling convention requires, and
			/// DoNotTransfer is used because the this reference belongs to the Java caller.
			/// ToLocalJniHandle returns a new local reference that Java then owns; a null result
			/// becomes zero.
			/// </summary>
			static IntPtr n_GetApplicationMetadata (IntPtr jnienv, IntPtr native__this)
			{
				Cast.IApplicationConnectionResult __this = global::Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ApplicationMetadata);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because method IDs come from this object's own
			/// class_ref, which can differ between instances. It is zero until the first read.
			/// </summary>
			IntPtr id_getApplicationMetadata;
			public Android.Gms.Cast.ApplicationMetadata ApplicationMetadata {
				get {
					if (id_getApplicationMetadata == IntPtr.Zero)
						id_getApplicationMetadata = JNIEnv.GetMethodID (class_ref, "getApplicationMetadata", "()Lcom/google/android/gms/cast/ApplicationMetadata;");
					// CallObjectMethod returns a local reference that TransferLocalRef hands to
					// GetObject, so the wrapper takes it over and nothing is deleted here.
					return (Android.Gms.Cast.ApplicationMetadata) global::Java.Lang.Object.GetObject<Android.Gms.Cast.ApplicationMetadata> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getApplicationMetadata), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getApplicationStatus;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy delegate creation as the metadata handler. The Func shape is identical
			/// because a Java string also returns as an object reference.
			/// </summary>
			static Delegate GetGetApplicationStatusHandler ()
			{
				if (cb_getApplicationStatus == null)
					cb_getApplicationStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationStatus);
				return cb_getApplicationStatus;
			}

			static IntPtr n_GetApplicationStatus (IntPtr jnienv, IntPtr native__this)
			{
				Cast.IApplicationConnectionResult __this = global::Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed string into a new Java string reference, which becomes the
				// native return value.
				return JNIEnv.NewString (__this.ApplicationStatus);
			}
#pragma warning restore 0169

			IntPtr id_getApplicationStatus;
			public string ApplicationStatus {
				get {
					if (id_getApplicationStatus == IntPtr.Zero)
						id_getApplicationStatus = JNIEnv.GetMethodID (class_ref, "getApplicationStatus", "()Ljava/lang/String;");
					// GetString copies the Java string into a managed string, and because of
					// TransferLocalRef it deletes the returned local reference. A null Java string
					// gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getApplicationStatus), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSessionId;
#pragma warning disable 0169
			static Delegate GetGetSessionIdHandler ()
			{
				if (cb_getSessionId == null)
					cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
				return cb_getSessionId;
			}

			static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
			{
				Cast.IApplicationConnectionResult __this = global::Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same conversion as ApplicationStatus: the managed session string becomes a new
				// Java string for the caller.
				return JNIEnv.NewString (__this.SessionId);
			}
#pragma warning restore 0169

			IntPtr id_getSessionId;
			public string SessionId {
				get {
					if (id_getSessionId == IntPtr.Zero)
						id_getSessionId = JNIEnv.GetMethodID (class_ref, "getSessionId", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSessionId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getWasLaunched;
#pragma warning disable 0169
			static Delegate GetGetWasLaunchedHandler ()
			{
				if (cb_getWasLaunched == null)
					cb_getWasLaunched = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetWasLaunched);
				return cb_getWasLaunched;
			}

			static bool n_GetWasLaunched (IntPtr jnienv, IntPtr native__this)
			{
				Cast.IApplicationConnectionResult __this = global::Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returned directly; there is no reference to create for a primitive.
				return __this.WasLaunched;
			}
#pragma warning restore 0169

			IntPtr id_getWasLaunched;
			public bool WasLaunched {
				get {
					if (id_getWasLaunched == IntPtr.Zero)
						id_getWasLaunched = JNIEnv.GetMethodID (class_ref, "getWasLaunched", "()Z");
					// Primitive return: CallBooleanMethod yields the value itself, so there is no
					// local reference to release.
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getWasLaunched);
				}
			}

			/// <summary>
			/// getStatus is declared by IResult, not by IApplicationConnectionResult, but the
			/// invoker must implement it to satisfy that inherited interface.
			/// </summary>
			static Delegate cb_getStatus;
#pragma warning disable 0169
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
				return cb_getStatus;
			}

			static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				Cast.IApplicationConnectionResult __this = global::Java.Lang.Object.GetObject<Cast.IApplicationConnectionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Status object goes back to Java as a fresh local reference, or zero
				// when it is null.
				return JNIEnv.ToLocalJniHandle (__this.Status);
			}
#pragma warning restore 0169

			IntPtr id_getStatus;
			/// <summary>
			/// The Java method returns com/google/android/gms/common/api/Status while the C# type
			/// is Statuses. The JNI signature, not the C# name, selects the Java method.
			/// </summary>
			public Android.Gms.Common.Apis.Statuses Status {
				get {
					if (id_getStatus == IntPtr.Zero)
						id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
					return (Android.Gms.Common.Apis.Statuses) global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		/// <summary>
		/// Options object for the Cast API. It is never constructed from C#: InvokeBuilder makes a
		/// Builder, Builder.Build returns the options, and each step wraps the Java object it gets
		/// back.
		/// </summary>
		[Register ("com/google/android/gms/cast/Cast$CastOptions", DoNotGenerateAcw=true)]
		public sealed class CastOptions : Java.Lang.Object, Android.Gms.Common.Apis.Api.IApiOptionsHasOptions, Android.Gms.Common.Apis.Api.IApiOptions, IJavaObject, IDisposable
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/cast/Cast$CastOptions", ref java_class_handle);
				}
			}

			/// <summary>
			/// Static class reference for CastOptions, held in this class's own java_class_handle
			/// slot rather than the outer Cast one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Android.Gms.Cast.Cast.CastOptions); }
			}

			/// <summary>
			/// Used by GetObject when Build or Java code hands back a CastOptions handle.
			/// </summary>
			internal CastOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			 /// <summary>
			 /// Static method ID for the two-argument Java builder method, cached on the first
			 /// InvokeBuilder call.
			 /// </summary>
			 static IntPtr id_builder_Lcom_google_android_gms_cast_CastDevice_Lcom_google_android_gms_cast_Cast_Listener_;

			/// <summary>
			/// Named InvokeBuilder because C# forbids a member with the same name as the nested
			/// class Builder. Both arguments go as JValue carrying their handles (zero for null),
			/// and the returned local reference is owned by the new Builder wrapper.
			/// </summary>
			[Register ("builder", "(Lcom/google/android/gms/cast/CastDevice;Lcom/google/android/gms/cast/Cast$Listener;)Lcom/google/android/gms/cast/Cast$CastOptions$Builder;", "")]
			public static Android.Gms.Cast.Cast.CastOptions.Builder InvokeBuilder (Android.Gms.Cast.CastDevice p0, global::Android.Gms.Cast.Cast.Listener p1)
			{
				if (id_builder_Lcom_google_android_gms_cast_CastDevice_Lcom_google_android_gms_cast_Cast_Listener_ == IntPtr.Zero)
					id_builder_Lcom_google_android_gms_cast_CastDevice_Lcom_google_android_gms_cast_Cast_Listener_ = JNIEnv.GetStaticMethodID (class_ref, "builder", "(Lcom/google/android/gms/cast/CastDevice;Lcom/google/android/gms/cast/Cast$Listener;)Lcom/google/android/gms/cast/Cast$CastOptions$Builder;");
				// CallStaticObjectMethod is called on the class, not on an instance, because the
				// Java builder method is static.
				return (global::Android.Gms.Cast.Cast.CastOptions.Builder) global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.Cast.CastOptions.Builder> (JNIEnv.CallStaticObjectMethod (class_ref, id_builder_Lcom_google_android_gms_cast_CastDevice_Lcom_google_android_gms_cast_Cast_Listener_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder is only reached through InvokeBuilder; its internal handle constructor keeps
			/// C# callers from making one directly.
			/// </summary>
			[Register ("com/google/android/gms/cast/Cast$CastOptions$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : Java.Lang.Object
			{
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Third class reference cache in this file, separate again from those of
				/// CastOptions and Cast.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/android/gms/cast/Cast$CastOptions$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Android.Gms.Cast.Cast.CastOptions.Builder); }
				}

				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Cached instance method ID for build, looked up on the Builder's own static class
				/// reference.
				/// </summary>
				static IntPtr id_build;
				/// <summary>
				/// Ends a builder chain: returns the Java options object wrapped as CastOptions,
				/// taking ownership of the returned local reference.
				/// </summary>
				[Register ("build", "()Lcom/google/android/gms/cast/Cast$CastOptions;", "")]
				public Android.Gms.Cast.Cast.CastOptions Build ()
				{
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/cast/Cast$CastOptions;");
					return (Android.Gms.Cast.Cast.CastOptions) global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.CastOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				}

				static IntPtr id_setVerboseLoggingEnabled_Z;
				/// <summary>
				/// Passes the bool straight through JValue and wraps whatever Builder the Java
				/// method returns, so calls can be chained before Build.
				/// </summary>
				[Register ("setVerboseLoggingEnabled", "(Z)Lcom/google/android/gms/cast/Cast$CastOptions$Builder;", "")]
				public Android.Gms.Cast.Cast.CastOptions.Builder SetVerboseLoggingEnabled (bool p0)
				{
					if (id_setVerboseLoggingEnabled_Z == IntPtr.Zero)
						id_setVerboseLoggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVerboseLoggingEnabled", "(Z)Lcom/google/android/gms/cast/Cast$CastOptions$Builder;");
					return (Android.Gms.Cast.Cast.CastOptions.Builder) global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.CastOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVerboseLoggingEnabled_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				}

			}
		}

		/// <summary>
		/// Callback interface for incoming messages. A C# implementation handed to
		/// SetMessageReceivedCallbacks is called through the handler its Register attribute names.
		/// A Java implementation seen from C# is wrapped by IMessageReceivedCallbackInvoker.
		/// </summary>
		[Register ("com/google/android/gms/cast/Cast$MessageReceivedCallback", "", "Android.Gms.Cast.Cast/IMessageReceivedCallbackInvoker")]
		public interface IMessageReceivedCallback : IJavaObject, IDisposable
		{
			[Register ("onMessageReceived", "(Lcom/google/android/gms/cast/CastDevice;Ljava/lang/String;Ljava/lang/String;)V", "GetOnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Cast.Cast/IMessageReceivedCallbackInvoker, google-play-services_lib")]
			void OnMessageReceived (Android.Gms.Cast.CastDevice p0, string p1, string p2);
		}

		/// <summary>
		/// Same invoker structure as IApplicationConnectionResultInvoker: Validate checks the type
		/// before the base constructor, the constructor keeps a global class reference, and Dispose
		/// frees it.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/cast/Cast$MessageReceivedCallback", DoNotGenerateAcw=true)]
		internal class IMessageReceivedCallbackInvoker : Java.Lang.Object, Cast.IMessageReceivedCallback, IJavaObject, IDisposable {
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/Cast$MessageReceivedCallback");

			IntPtr class_ref;

			public static Cast.IMessageReceivedCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Cast.IMessageReceivedCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement Cast$MessageReceivedCallback,
			/// before the base constructor can take ownership.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.Cast.MessageReceivedCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference first and zeroes it, so a repeated Dispose does
			/// nothing extra before reaching the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Local class reference promoted to global and the local one deleted, so the class
			/// stays valid across native frames until Dispose.
			/// </summary>
			public IMessageReceivedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Cast.IMessageReceivedCallbackInvoker); }
			}

			/// <summary>
			/// Static delegate cache for the onMessageReceived handler. The handler takes five
			/// arguments: environment, this, then the device and the two strings.
			/// </summary>
			static Delegate cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_);
				return cb_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for a managed callback. All three arguments use DoNotTransfer
			/// because the references belong to the calling Java frame. The strings are copied into
			/// managed strings, so they stay usable after the call returns.
			/// </summary>
			static void n_OnMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Cast.IMessageReceivedCallback __this = global::Java.Lang.Object.GetObject<Cast.IMessageReceivedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Gms.Cast.CastDevice p0 = global::Java.Lang.Object.GetObject<Android.Gms.Cast.CastDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnMessageReceived (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Used when C# calls a callback whose implementation is in Java.
			/// </summary>
			public void OnMessageReceived (Android.Gms.Cast.CastDevice p0, string p1, string p2)
			{
				if (id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessageReceived", "(Lcom/google/android/gms/cast/CastDevice;Ljava/lang/String;Ljava/lang/String;)V");
				// The two strings become new local references that must be freed after the call.
				// p0 needs no cleanup because JValue only carries its existing handle.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageReceived_Lcom_google_android_gms_cast_CastDevice_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// Deleted only after CallVoidMethod returns, since Java reads the strings during
				// the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

		}

		/// <summary>
		/// Base class for connection event listeners. Unlike the sealed wrappers it can be
		/// subclassed in C#, and Java reaches each override through the handler named in the
		/// method's Register attribute.
		/// </summary>
		[Register ("com/google/android/gms/cast/Cast$Listener", DoNotGenerateAcw=true)]
		public class Listener : Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/cast/Cast$Listener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Android.Gms.Cast.Cast.Listener); }
			}

			/// <summary>
			/// Used by the runtime, and open to subclasses, to wrap an existing Java listener
			/// without creating a new one.
			/// </summary>
			protected Listener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the Java no-argument constructor, used only when constructing a plain
			/// Listener.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Creates the Java object that backs a new managed listener. The base call with a zero
			/// handle leaves the wrapper empty, so this body can choose how the Java side is made.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Listener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the runtime is already building this object around an
				// existing Java instance, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// For a subclass, say class MyListener : Listener, GetType() is MyListener. The
				// Java instance is then created from MyListener's own Java peer class, so Java
				// calls to overridden methods reach the C# overrides.
				if (GetType () != typeof (Listener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Listener: create a plain Java Cast$Listener through the cached constructor
				// ID. StartCreateInstance allocates, SetHandle records the handle, and only then
				// does FinishCreateInstance run the Java constructor, so the managed peer is known
				// before constructor code executes.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate cache for the Java method O taking an int, created on the first request for
			/// GetO_IHandler.
			/// </summary>
			static Delegate cb_O_I;
#pragma warning disable 0169
			static Delegate GetO_IHandler ()
			{
				if (cb_O_I == null)
					cb_O_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_O_I);
				return cb_O_I;
			}

			/// <summary>
			/// Forwards the int from Java to the managed O, which for a C# subclass is its
			/// override.
			/// </summary>
			static void n_O_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Android.Gms.Cast.Cast.Listener __this = global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.O (p0);
			}
#pragma warning restore 0169

			static IntPtr id_O_I;
			[Register ("O", "(I)V", "GetO_IHandler")]
			public virtual void O (int p0)
			{
				if (id_O_I == IntPtr.Zero)
					id_O_I = JNIEnv.GetMethodID (class_ref, "O", "(I)V");
				// GetType() == ThresholdType holds only for a plain Listener. For MyListener it is
				// false, so the nonvirtual branch runs; that branch looks up the method ID on
				// ThresholdClass at call time rather than using id_O_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_O_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "O", "(I)V"), new JValue (p0));
			}

			/// <summary>
			/// Handler cache for onApplicationDisconnected; the Action shape matches O because both
			/// take a single int.
			/// </summary>
			static Delegate cb_onApplicationDisconnected_I;
#pragma warning disable 0169
			static Delegate GetOnApplicationDisconnected_IHandler ()
			{
				if (cb_onApplicationDisconnected_I == null)
					cb_onApplicationDisconnected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnApplicationDisconnected_I);
				return cb_onApplicationDisconnected_I;
			}

			/// <summary>
			/// The int from Java is passed on as it is; nothing in this file gives it a meaning or
			/// range.
			/// </summary>
			static void n_OnApplicationDisconnected_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Android.Gms.Cast.Cast.Listener __this = global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnApplicationDisconnected (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onApplicationDisconnected_I;
			[Register ("onApplicationDisconnected", "(I)V", "GetOnApplicationDisconnected_IHandler")]
			public virtual void OnApplicationDisconnected (int p0)
			{
				if (id_onApplicationDisconnected_I == IntPtr.Zero)
					id_onApplicationDisconnected_I = JNIEnv.GetMethodID (class_ref, "onApplicationDisconnected", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onApplicationDisconnected_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onApplicationDisconnected", "(I)V"), new JValue (p0));
			}

			static Delegate cb_onApplicationStatusChanged;
#pragma warning disable 0169
			static Delegate GetOnApplicationStatusChangedHandler ()
			{
				if (cb_onApplicationStatusChanged == null)
					cb_onApplicationStatusChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnApplicationStatusChanged);
				return cb_onApplicationStatusChanged;
			}

			/// <summary>
			/// No arguments besides environment and this, so the delegate is Action&lt;IntPtr,
			/// IntPtr&gt;.
			/// </summary>
			static void n_OnApplicationStatusChanged (IntPtr jnienv, IntPtr native__this)
			{
				Android.Gms.Cast.Cast.Listener __this = global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnApplicationStatusChanged ();
			}
#pragma warning restore 0169

			static IntPtr id_onApplicationStatusChanged;
			[Register ("onApplicationStatusChanged", "()V", "GetOnApplicationStatusChangedHandler")]
			public virtual void OnApplicationStatusChanged ()
			{
				if (id_onApplicationStatusChanged == IntPtr.Zero)
					id_onApplicationStatusChanged = JNIEnv.GetMethodID (class_ref, "onApplicationStatusChanged", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onApplicationStatusChanged);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onApplicationStatusChanged", "()V"));
			}

			static Delegate cb_onVolumeChanged;
#pragma warning disable 0169
			static Delegate GetOnVolumeChangedHandler ()
			{
				if (cb_onVolumeChanged == null)
					cb_onVolumeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVolumeChanged);
				return cb_onVolumeChanged;
			}

			static void n_OnVolumeChanged (IntPtr jnienv, IntPtr native__this)
			{
				Android.Gms.Cast.Cast.Listener __this = global::Java.Lang.Object.GetObject<Android.Gms.Cast.Cast.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVolumeChanged ();
			}
#pragma warning restore 0169

			static IntPtr id_onVolumeChanged;
			[Register ("onVolumeChanged", "()V", "GetOnVolumeChangedHandler")]
			public virtual void OnVolumeChanged ()
			{
				if (id_onVolumeChanged == IntPtr.Zero)
					id_onVolumeChanged = JNIEnv.GetMethodID (class_ref, "onVolumeChanged", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVolumeChanged);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVolumeChanged", "()V"));
			}

		}

		/// <summary>
		/// Wraps Java objects that implement Cast$CastApi, such as the value read from Cast.CastApi
		/// when it has no managed peer. Every method follows one shape: cache the method ID on this
		/// object's class, marshal strings to local references, call, wrap the result, free the
		/// strings.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/cast/Cast$CastApi", DoNotGenerateAcw=true)]
		internal class ICastApiInvoker : Java.Lang.Object, Cast.ICastApi, IJavaObject, IDisposable {
			/// <summary>
			/// Resolved at type initialisation; Validate uses it to reject handles that do not
			/// implement the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/cast/Cast$CastApi");

			IntPtr class_ref;

			public static Cast.ICastApi GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Cast.ICastApi> (handle, transfer);
			}

			/// <summary>
			/// For a handle whose Java class is java.lang.Object, this throws InvalidCastException
			/// naming that class and com.google.android.gms.cast.Cast.CastApi.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.cast.Cast.CastApi"));
				return handle;
			}

			/// <summary>
			/// Same release order as the other invokers: global class reference first, field
			/// zeroed, then the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor; the body then keeps a global reference to
			/// the runtime class for method lookups.
			/// </summary>
			public ICastApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Per-instance class, so method IDs resolve against whatever concrete Java class
			/// implements the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Cast.ICastApiInvoker); }
			}

			/// <summary>
			/// Static delegate cache for the getApplicationMetadata(GoogleApiClient) handler. Its
			/// name encodes the JNI parameter list, so overloads get distinct fields.
			/// </summary>
			static Delegate cb_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetGetApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_GetApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			/// <summary>
			/// Called by Java for a managed ICastApi. The client handle is wrapped with
			/// DoNotTransfer because Java still owns it, and the result becomes a new local
			/// reference for Java.
			/// </summary>
			static IntPtr n_GetApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetApplicationMetadata (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// Calls the Java method on this wrapped object. p0 goes as its handle, and the
			/// returned local reference is owned by the ApplicationMetadata wrapper.
			/// </summary>
			public Android.Gms.Cast.ApplicationMetadata GetApplicationMetadata (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getApplicationMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/cast/ApplicationMetadata;");
				Android.Gms.Cast.ApplicationMetadata __ret = (Android.Gms.Cast.ApplicationMetadata) global::Java.Lang.Object.GetObject<Android.Gms.Cast.ApplicationMetadata> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getApplicationMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetGetApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_GetApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			static IntPtr n_GetApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed status string is turned into a new Java string that Java receives as
				// the return value.
				IntPtr __ret = JNIEnv.NewString (__this.GetApplicationStatus (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
			public string GetApplicationStatus (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getApplicationStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;");
				// Same string handling as ApplicationStatus on the result invoker: copy the
				// string, free the local reference, and return null for a null Java string.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getApplicationStatus_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetGetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,double>) n_GetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			/// <summary>
			/// double maps to the JNI D type directly, so the value is returned without conversion.
			/// </summary>
			static double n_GetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				double __ret = __this.GetVolume (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_;
			public double GetVolume (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;)D");
				// CallDoubleMethod returns the primitive itself; no references are created or
				// freed.
				double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getVolume_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0));
				return __ret;
			}

			static Delegate cb_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetIsMute_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,bool>) n_IsMute_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			static bool n_IsMute_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				// bool, like double, crosses JNI without any wrapper or reference.
				bool __ret = __this.IsMute (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_;
			public bool IsMute (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "isMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Z");
				// Primitive boolean result; as with GetVolume, nothing needs cleanup after the
				// call.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMute_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0));
				return __ret;
			}

			static Delegate cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			/// <summary>
			/// Wraps the client, calls the managed JoinApplication, and turns the pending result
			/// into a local reference that Java owns.
			/// </summary>
			static IntPtr n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.JoinApplication (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// Returns the Java PendingResult wrapped by GetObject. Only the client's handle is
			/// passed, so no reference is created for it.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult JoinApplication (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
			{
				if (cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
					cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
				return cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			}

			/// <summary>
			/// The string argument is copied into a managed string before the call, so the managed
			/// JoinApplication never sees the Java reference.
			/// </summary>
			static IntPtr n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.JoinApplication (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			public Android.Gms.Common.Apis.IPendingResult JoinApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1)
			{
				if (id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
					id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				// NewString makes a local reference that is needed only while the Java method
				// runs.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				// Freed after the result has been wrapped; the wrapper holds its own reference and
				// does not depend on this string.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetJoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_);
				return cb_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
			}

			static IntPtr n_JoinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The second string is copied the same way as the first, also with DoNotTransfer.
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.JoinApplication (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
			public Android.Gms.Common.Apis.IPendingResult JoinApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, string p2)
			{
				if (id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "joinApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				// Each string argument gets its own local reference, and both are deleted once the
				// Java call returns, in the order they were created.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_joinApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			static Delegate cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
			{
				if (cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
					cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
				return cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			}

			static IntPtr n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LaunchApplication (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			public Android.Gms.Common.Apis.IPendingResult LaunchApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1)
			{
				if (id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
					id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// Same local string lifetime as the one-string JoinApplication: create, pass, wrap
				// the result, delete.
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
#pragma warning disable 0169
			static Delegate GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler ()
			{
				if (cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == null)
					cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool,IntPtr>) n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z);
				return cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
			}

			/// <summary>
			/// The bool argument arrives as a JNI boolean and goes straight to the managed
			/// three-argument overload, the obsolete one.
			/// </summary>
			static IntPtr n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LaunchApplication (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
			/// <summary>
			/// Forwards the obsolete overload. JValue(p2) carries the bool, so only the string
			/// needs freeing.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult LaunchApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, bool p2)
			{
				if (id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == IntPtr.Zero)
					id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_;
#pragma warning disable 0169
			static Delegate GetLaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_Handler ()
			{
				if (cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_ == null)
					cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_);
				return cb_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_;
			}

			static IntPtr n_LaunchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The LaunchOptions handle is wrapped with DoNotTransfer, reusing an existing
				// managed peer when there is one.
				global::Android.Gms.Cast.LaunchOptions p2 = global::Java.Lang.Object.GetObject<global::Android.Gms.Cast.LaunchOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LaunchApplication (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_;
			/// <summary>
			/// LaunchOptions goes as a handle in JValue, so only the string needs a local reference
			/// and cleanup.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult LaunchApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, Android.Gms.Cast.LaunchOptions p2)
			{
				if (id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_ == IntPtr.Zero)
					id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_ = JNIEnv.GetMethodID (class_ref, "launchApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Lcom/google/android/gms/cast/LaunchOptions;)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_launchApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_LaunchOptions_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			static Delegate cb_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetLeaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_LeaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			static IntPtr n_LeaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LeaveApplication (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// Single-argument call with no strings, so nothing is freed after CallObjectMethod.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult LeaveApplication (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "leaveApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_leaveApplication_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetRemoveMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
			{
				if (cb_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
					cb_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
				return cb_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			}

			/// <summary>
			/// Void Java methods map to Action delegates; this one returns nothing to Java after
			/// the managed call.
			/// </summary>
			static void n_RemoveMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RemoveMessageReceivedCallbacks (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			/// <summary>
			/// Void call; the only cleanup is the local string reference.
			/// </summary>
			public void RemoveMessageReceivedCallbacks (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1)
			{
				if (id_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
					id_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeMessageReceivedCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetRequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			static void n_RequestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RequestStatus (p0);
			}
#pragma warning restore 0169

			IntPtr id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// No return value and no strings, so the single JNI call is the whole method.
			/// </summary>
			public void RequestStatus (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "requestStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestStatus_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0));
			}

			static Delegate cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_SendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_);
				return cb_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both strings are copied into managed strings before SendMessage runs. The
			/// PendingResult it returns goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_SendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendMessage (p0, p1, p2));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Sends both strings as new local references and wraps the returned PendingResult. The
			/// strings are freed only after the wrapper holds the result.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult SendMessage (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, string p2)
			{
				if (id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_sendMessage_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			static Delegate cb_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_;
#pragma warning disable 0169
			static Delegate GetSetMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_Handler ()
			{
				if (cb_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_ == null)
					cb_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_);
				return cb_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_;
			}

			/// <summary>
			/// The callback handle is wrapped as IMessageReceivedCallback. It is the managed peer
			/// if the object came from C#, otherwise an IMessageReceivedCallbackInvoker as named by
			/// the interface's Register attribute.
			/// </summary>
			static void n_SetMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				Cast.IMessageReceivedCallback p2 = global::Java.Lang.Object.GetObject<Cast.IMessageReceivedCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.SetMessageReceivedCallbacks (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_;
			/// <summary>
			/// The callback goes to Java as its Java handle, so Java keeps referring to that same
			/// object; only the string argument needs a local reference.
			/// </summary>
			public void SetMessageReceivedCallbacks (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, Cast.IMessageReceivedCallback p2)
			{
				if (id_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_ == IntPtr.Zero)
					id_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_ = JNIEnv.GetMethodID (class_ref, "setMessageReceivedCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Lcom/google/android/gms/cast/Cast$MessageReceivedCallback;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMessageReceivedCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Lcom_google_android_gms_cast_Cast_MessageReceivedCallback_, new JValue (p0), new JValue (native_p1), new JValue (p2));
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
#pragma warning disable 0169
			static Delegate GetSetMute_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
			{
				if (cb_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
					cb_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
				return cb_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
			}

			/// <summary>
			/// The bool arrives unwrapped; only the client needs a managed wrapper before the call.
			/// </summary>
			static void n_SetMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetMute (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
			public void SetMute (Android.Gms.Common.Apis.IGoogleApiClient p0, bool p1)
			{
				if (id_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
					id_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "setMute", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)V");
				// Both arguments go as JValue without new references: the client by handle, the
				// bool by value.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMute_Lcom_google_android_gms_common_api_GoogleApiClient_Z, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
#pragma warning disable 0169
			static Delegate GetSetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_DHandler ()
			{
				if (cb_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D == null)
					cb_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_SetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D);
				return cb_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
			}

			/// <summary>
			/// The double passes from Java to the managed SetVolume unchanged.
			/// </summary>
			static void n_SetVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetVolume (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D;
			public void SetVolume (Android.Gms.Common.Apis.IGoogleApiClient p0, double p1)
			{
				if (id_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D == IntPtr.Zero)
					id_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D = JNIEnv.GetMethodID (class_ref, "setVolume", "(Lcom/google/android/gms/common/api/GoogleApiClient;D)V");
				// No conversion or range check on the double before it reaches Java.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVolume_Lcom_google_android_gms_common_api_GoogleApiClient_D, new JValue (p0), new JValue (p1));
			}

			static Delegate cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
			static Delegate GetStopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
			{
				if (cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
					cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr,IntPtr>) n_StopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_);
				return cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			}

			static IntPtr n_StopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StopApplication (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_;
			/// <summary>
			/// The one-argument overload; the two-argument one below adds a string that must be
			/// freed.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult StopApplication (Android.Gms.Common.Apis.IGoogleApiClient p0)
			{
				if (id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
					id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "stopApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetStopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
			{
				if (cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
					cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr,IntPtr>) n_StopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
				return cb_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			}

			static IntPtr n_StopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Cast.ICastApi __this = global::Java.Lang.Object.GetObject<Cast.ICastApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The string is copied to managed form before the managed StopApplication runs,
				// matching the other string handlers.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StopApplication (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
			/// <summary>
			/// Last overload: the string becomes a local reference, is passed with the client, and
			/// is deleted once the PendingResult has been wrapped.
			/// </summary>
			public Android.Gms.Common.Apis.IPendingResult StopApplication (Android.Gms.Common.Apis.IGoogleApiClient p0, string p1)
			{
				if (id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
					id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopApplication", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_stopApplication_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

		}
	}
}
