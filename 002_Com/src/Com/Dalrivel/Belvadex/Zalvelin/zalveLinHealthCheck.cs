/*
 * Wraps a Java health-check object so C# can fetch its shared instance, read its epoch time string
 * and ask it to send a health-check request. Managed subclasses can override the last two members
 * for Java callers. Calls from managed code into Java use method ids cached in static fields on
 * first use. Calls from Java into managed code go through the n_ callbacks, whose delegates are
 * built once by the handler methods named in each Register attribute. The two string constants
 * hold notification names whose values equal their own text.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// Metadata.xml XPath class reference: /api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinHealthCheck']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLinHealthCheck", DoNotGenerateAcw=true)]
	public class ZalveLinHealthCheck : global::Java.Lang.Object {
		[Register ("NOTIFICATION_HEALTH_CHECK_FAILED")]
		public const string NotificationHealthCheckFailed = "NOTIFICATION_HEALTH_CHECK_FAILED";

		[Register ("NOTIFICATION_HEALTH_CHECK_SUCCEEDED")]
		public const string NotificationHealthCheckSucceeded = "NOTIFICATION_HEALTH_CHECK_SUCCEEDED";

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLinHealthCheck", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinHealthCheck); }
		}

		protected ZalveLinHealthCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached so the Java-to-managed bridge for getEpochTime is created once and reused on
		/// every later lookup.
		/// </summary>
		static Delegate cb_getEpochTime;
#pragma warning disable 0169
		static Delegate GetGetEpochTimeHandler ()
		{
			if (cb_getEpochTime == null)
				cb_getEpochTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpochTime);
			return cb_getEpochTime;
		}

		/// <summary>
		/// Runs when Java calls getEpochTime on an object bound to a managed wrapper. It finds the
		/// wrapper for the Java this without taking ownership, reads the managed EpochTime and
		/// returns it to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetEpochTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EpochTime);
		}
#pragma warning restore 0169

		static IntPtr id_getEpochTime;
		public virtual unsafe string EpochTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinHealthCheck']/method[@name='getEpochTime' and count(parameter)=0]"
			[Register ("getEpochTime", "()Ljava/lang/String;", "GetGetEpochTimeHandler")]
			get {
				if (id_getEpochTime == IntPtr.Zero)
					id_getEpochTime = JNIEnv.GetMethodID (class_ref, "getEpochTime", "()Ljava/lang/String;");
				// When the object is exactly this class, a normal virtual call is made. For a
				// subclass, the call is nonvirtual to this class's Java method, because a virtual
				// call would route back through n_GetEpochTime into the subclass override and
				// recurse when that override calls base. This subclass path looks its method id up
				// on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEpochTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEpochTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_sendHealthCheckRequest;
#pragma warning disable 0169
		static Delegate GetSendHealthCheckRequestHandler ()
		{
			if (cb_sendHealthCheckRequest == null)
				cb_sendHealthCheckRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendHealthCheckRequest);
			return cb_sendHealthCheckRequest;
		}

		static void n_SendHealthCheckRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same bridge as n_GetEpochTime, but for the void sendHealthCheckRequest, so nothing
			// is returned to Java.
			__this.SendHealthCheckRequest ();
		}
#pragma warning restore 0169

		static IntPtr id_sendHealthCheckRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinHealthCheck']/method[@name='sendHealthCheckRequest' and count(parameter)=0]"
		[Register ("sendHealthCheckRequest", "()V", "GetSendHealthCheckRequestHandler")]
		public virtual unsafe void SendHealthCheckRequest ()
		{
			if (id_sendHealthCheckRequest == IntPtr.Zero)
				id_sendHealthCheckRequest = JNIEnv.GetMethodID (class_ref, "sendHealthCheckRequest", "()V");
			// Makes the same virtual or nonvirtual choice as EpochTime, for the same reason of
			// avoiding recursion through a subclass override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendHealthCheckRequest);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendHealthCheckRequest", "()V"));
		}

		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinHealthCheck']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/zalveLinHealthCheck;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/zalveLinHealthCheck;");
			// CallStaticObjectMethod returns a local reference, which GetObject turns into a
			// managed wrapper while taking over that reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLinHealthCheck> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

	}
}
