/*
 * Gives managed code static access to a Java download facility: starting, stopping and querying
 * downloads by a string argument, reading the local storage path and free space, and registering a
 * Runnable callback. Each static method resolves its Java method ID lazily and caches it in a
 * static field. It then converts string arguments to JNI local references, calls the Java static
 * method, and frees those references in a finally block. The int constants mirror fields
 * registered for the Java class, and an instance can also be created with the no-argument
 * constructor.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDownload']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaDownload", DoNotGenerateAcw=true)]
	public class LorvozaDownload : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference shared by all the static members below; FindClass fills it
		/// on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaDownload", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaDownload); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer controls whether this wrapper owns
		/// javaReference.
		/// </summary>
		protected LorvozaDownload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LorvozaDownload () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java type, resolved from GetType(), so
			// the Java object matches the managed type.
			if (GetType () != typeof (LorvozaDownload)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Direct construction caches the constructor ID after the first lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Compile-time copies of Java static int fields: in progress 0, completed 1, error 2, user
		/// interrupt 3, unlisted -1. Because they are const, their values are built into callers
		/// and are not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_COMPLETED_SUCCESS")]
		public const int DownloadStatusCompletedSuccess = 1;
		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_INTERRUPTED_BY_USER")]
		public const int DownloadStatusInterruptedByUser = 3;
		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_INTERRUPTED_WITH_ERROR")]
		public const int DownloadStatusInterruptedWithError = 2;
		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_IN_PROGRESS")]
		public const int DownloadStatusInProgress = 0;
		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_UNLISTED")]
		public const int DownloadStatusUnlisted = -1;

		static IntPtr id_getLocalStorageFreeMegabytes;
		/// <summary>
		/// Static property: each read calls the Java method again, so the value is never cached on
		/// the managed side.
		/// </summary>
		public static int LocalStorageFreeMegabytes {
			[global::Android.Runtime.Register ("getLocalStorageFreeMegabytes", "()I", "GetGetLocalStorageFreeMegabytesHandler")]
			get {
				if (id_getLocalStorageFreeMegabytes == IntPtr.Zero)
					id_getLocalStorageFreeMegabytes = JNIEnv.GetStaticMethodID (class_ref, "getLocalStorageFreeMegabytes", "()I");
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getLocalStorageFreeMegabytes);
			}
		}

		static IntPtr id_getLocalStoragePath;
		public static string LocalStoragePath {
			[global::Android.Runtime.Register ("getLocalStoragePath", "()Ljava/lang/String;", "GetGetLocalStoragePathHandler")]
			get {
				if (id_getLocalStoragePath == IntPtr.Zero)
					id_getLocalStoragePath = JNIEnv.GetStaticMethodID (class_ref, "getLocalStoragePath", "()Ljava/lang/String;");
				// The returned local reference goes to GetString, which converts it to a managed
				// string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocalStoragePath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_beginDownload_Ljava_lang_String_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("beginDownload", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "")]
		public static unsafe bool BeginDownload (string p0, string p1, bool p2)
		{
			if (id_beginDownload_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_beginDownload_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "beginDownload", "(Ljava/lang/String;Ljava/lang/String;Z)Z");
			// Both strings are created before the try, and both are released in finally once the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order follows the signature (String, String, boolean): p0, p1, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The boolean result is whatever the Java method returns; no check is applied
				// here.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_beginDownload_Ljava_lang_String_Ljava_lang_String_Z, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getDownloadFilename_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getDownloadFilename", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDownloadFilename (string p0)
		{
			if (id_getDownloadFilename_Ljava_lang_String_ == IntPtr.Zero)
				id_getDownloadFilename_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDownloadFilename", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString takes ownership of the returned local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDownloadFilename_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getDownloadSize_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getDownloadSize", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetDownloadSize (string p0)
		{
			if (id_getDownloadSize_Ljava_lang_String_ == IntPtr.Zero)
				id_getDownloadSize_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDownloadSize", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetDownloadSize and GetDownloadStatus both return the Java int unchanged;
				// nothing is mapped here.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDownloadSize_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getDownloadStatus_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getDownloadStatus", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetDownloadStatus (string p0)
		{
			if (id_getDownloadStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_getDownloadStatus_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDownloadStatus", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDownloadStatus_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setDownloadStatusChangeCallback_Ljava_lang_Runnable_;
		[global::Android.Runtime.Register ("setDownloadStatusChangeCallback", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void SetDownloadStatusChangeCallback (Java.Lang.IRunnable p0)
		{
			if (id_setDownloadStatusChangeCallback_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_setDownloadStatusChangeCallback_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "setDownloadStatusChangeCallback", "(Ljava/lang/Runnable;)V");
			// No local reference is created here: JValue takes the existing Java handle of p0, so
			// nothing needs releasing afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDownloadStatusChangeCallback_Ljava_lang_Runnable_, __args);
		}

		static IntPtr id_stopDownload_Ljava_lang_String_;
		[global::Android.Runtime.Register ("stopDownload", "(Ljava/lang/String;)V", "")]
		public static unsafe void StopDownload (string p0)
		{
			if (id_stopDownload_Ljava_lang_String_ == IntPtr.Zero)
				id_stopDownload_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stopDownload", "(Ljava/lang/String;)V");
			// The string reference is freed in finally whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_stopDownload_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
