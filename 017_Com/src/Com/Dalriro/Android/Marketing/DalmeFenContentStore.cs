/*
 * Binds the abstract Java class DalmeFenContentStore so managed code can both subclass it and call
 * it. Java reaches a managed subclass's IsContentReady through the delegate from
 * GetIsContentReady_Ljava_lang_String_Handler. That delegate's target,
 * n_IsContentReady_Ljava_lang_String_, finds the managed peer, copies the Java string and calls
 * the override. DalmeFenContentStoreInvoker covers the other direction: it wraps a Java instance
 * with no managed subclass and forwards IsContentReady through JNI. The class reference, the
 * method ID and the delegate are each looked up once and then kept in static fields.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalmeFenContentStore']"
	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalmeFenContentStore", DoNotGenerateAcw=true)]
	public abstract partial class DalmeFenContentStore : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached
				// reference on later reads.
				return JNIEnv.FindClass ("com/dalriro/android/marketing/DalmeFenContentStore", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalmeFenContentStore); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and the transfer argument decides who owns that
		/// reference.
		/// </summary>
		protected DalmeFenContentStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalmeFenContentStore']/constructor[@name='DalmeFenContentStore' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected DalmeFenContentStore ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the instance is created from
				// GetType() and not from the base Java class; otherwise Java would never reach the
				// subclass's override of IsContentReady.
				if (GetType () != typeof (DalmeFenContentStore)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_isContentReady_Lcom_dalriro_android_DalriroContext_Ljava_lang_String_;

		static Delegate cb_isContentReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsContentReady_Ljava_lang_String_Handler ()
		{
			if (cb_isContentReady_Ljava_lang_String_ == null)
				cb_isContentReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsContentReady_Ljava_lang_String_);
			return cb_isContentReady_Ljava_lang_String_;
		}

		static bool n_IsContentReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalriro.Android.Marketing.DalmeFenContentStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalmeFenContentStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference with its caller, and only a managed
			// copy is made here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsContentReady (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalmeFenContentStore']/method[@name='isContentReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isContentReady", "(Ljava/lang/String;)Z", "GetIsContentReady_Ljava_lang_String_Handler")]
		public abstract bool IsContentReady (string p0);
	}

	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalmeFenContentStore", DoNotGenerateAcw=true)]
	internal partial class DalmeFenContentStoreInvoker : DalmeFenContentStore {

		public DalmeFenContentStoreInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (DalmeFenContentStoreInvoker); }
		}

		static IntPtr id_isContentReady_Ljava_lang_String_;
		public override unsafe bool IsContentReady (string p0)
		{
			if (id_isContentReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isContentReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isContentReady", "(Ljava/lang/String;)Z");
			// The local string reference is deleted in the finally block even if the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_isContentReady_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
