/*
 * Exposes the Java class com.tune.ma.utils.TuneDateUtils to managed code through JNI. Its static
 * members share one class reference, found lazily through class_ref and cached in
 * java_class_handle. On first use each of them looks up a Java method ID and caches it in its own
 * static field, then calls the Java static method. Object results are wrapped as managed peers.
 * The constructor binds a new Java instance to the managed object.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Utils {
	[global::Android.Runtime.Register ("com/tune/ma/utils/TuneDateUtils", DoNotGenerateAcw=true)]
	public class TuneDateUtils : Java.Lang.Object {

		/// <summary>
		/// Zero until the first class_ref read. FindClass fills it through the ref argument, and
		/// later reads reuse the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/utils/TuneDateUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneDateUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. The transfer value tells the
		/// peer whether it takes ownership of that reference.
		/// </summary>
		protected TuneDateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.utils']/class[@name='TuneDateUtils']/constructor[@name='TuneDateUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TuneDateUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so a second
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own type. This makes the Java class
				// registered for that subclass get instantiated, rather than plain TuneDateUtils.
				if (GetType () != typeof (TuneDateUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is looked up once and reused on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for getNowUTC. It starts at zero and is filled on the first read of
		/// NowUTC.
		/// </summary>
		static IntPtr id_getNowUTC;
		public static unsafe global::Java.Util.Date NowUTC {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.utils']/class[@name='TuneDateUtils']/method[@name='getNowUTC' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNowUTC", "()Ljava/util/Date;", "GetGetNowUTCHandler")]
			get {
				if (id_getNowUTC == IntPtr.Zero)
					id_getNowUTC = JNIEnv.GetStaticMethodID (class_ref, "getNowUTC", "()Ljava/util/Date;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so it is not leaked or released twice.
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNowUTC), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTuneDateFormatter;
		public static unsafe global::Java.Text.SimpleDateFormat TuneDateFormatter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.utils']/class[@name='TuneDateUtils']/method[@name='getTuneDateFormatter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTuneDateFormatter", "()Ljava/text/SimpleDateFormat;", "GetGetTuneDateFormatterHandler")]
			get {
				if (id_getTuneDateFormatter == IntPtr.Zero)
					id_getTuneDateFormatter = JNIEnv.GetStaticMethodID (class_ref, "getTuneDateFormatter", "()Ljava/text/SimpleDateFormat;");
				// Each read makes a fresh call into Java and wraps the formatter it returns.
				return global::Java.Lang.Object.GetObject<Java.Text.SimpleDateFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTuneDateFormatter), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_doesNowFallBetweenDates_Ljava_util_Date_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.utils']/class[@name='TuneDateUtils']/method[@name='doesNowFallBetweenDates' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("doesNowFallBetweenDates", "(Ljava/util/Date;Ljava/util/Date;)Z", "")]
		public static unsafe bool DoesNowFallBetweenDates (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			if (id_doesNowFallBetweenDates_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
				id_doesNowFallBetweenDates_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "doesNowFallBetweenDates", "(Ljava/util/Date;Ljava/util/Date;)Z");
			// The two Date arguments are packed in the same order as the Java signature, p0 first
			// and p1 second. The array lives on the stack only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean result is returned unchanged.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_doesNowFallBetweenDates_Ljava_util_Date_Ljava_util_Date_, __args);
			return __rm;
		}

		static IntPtr id_parseIso8601_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.utils']/class[@name='TuneDateUtils']/method[@name='parseIso8601' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseIso8601", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date ParseIso8601 (string p0)
		{
			if (id_parseIso8601_Ljava_lang_String_ == IntPtr.Zero)
				id_parseIso8601_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseIso8601", "(Ljava/lang/String;)Ljava/util/Date;");
			// The managed string is copied into a new Java string local reference, which the Java
			// method receives.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseIso8601_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The Java string is deleted in finally, so the local reference is released even
				// when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
