/*
 * Binds a Java subclass of the Android Service class to C#, adding a constructor and an
 * overridable onBind. Java reaches managed code through n_OnBind_Landroid_content_Intent_, whose
 * delegate is created once by GetOnBind_Landroid_content_Intent_Handler, while managed callers of
 * OnBind reach the Java implementation through a cached method ID. The constructor uses the same
 * allocate-then-initialize steps, choosing the subclass path when GetType() is not this class.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgDownloadService']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgDownloadService", DoNotGenerateAcw=true)]
	public class BfgDownloadService : global::Android.App.Service {
		/// <summary>
		/// Per-class cache of the Java class reference; new hides the base Service binding's
		/// handle, so lookups target this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalrivel/belvadex/bfgDownloadService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BfgDownloadService); }
		}

		protected BfgDownloadService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgDownloadService']/constructor[@name='bfgDownloadService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BfgDownloadService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BfgDownloadService)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
		static IntPtr id_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			// The delegate is built once and kept in a static field, so it stays reachable for as
			// long as Java may call the native method tied to it.
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both objects are wrapped with DoNotTransfer because their JNI references belong to
			// the Java caller. __this is the managed peer, so a managed override of OnBind is what
			// actually runs.
			BfgDownloadService __this = global::Java.Lang.Object.GetObject<BfgDownloadService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle, which Java receives as the
			// return value of onBind.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='bfgDownloadService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			// The ID is looked up against class_ref once and reused for the virtual call below.
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);

				global::Android.OS.IBinder __ret;
				// Example: a plain instance has GetType() equal to ThresholdType and calls onBind
				// virtually. A managed subclass calling base.OnBind takes the else branch and
				// calls this Java class's onBind non-virtually, which stops the call from
				// dispatching back into its own override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
