/*
 * Lets managed code call a Java DalriroBillboard instance that has no managed subclass. Destroy
 * and SetUp each resolve their Java method ID on the first call, cache it in a static field and
 * invoke the Java method on Handle through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']"
	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard", DoNotGenerateAcw=true)]
	internal partial class DalriroBillboardInvoker : global::Com.Dalriro.Android.Marketing.DalriroBillboard {

		public DalriroBillboardInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (DalriroBillboardInvoker); }
		}
		static IntPtr id_destroy;
		static IntPtr id_setUp_Lcom_dalriro_android_DalriroContext_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			// The method ID stays zero until the first call, and later calls reuse the cached
			// value.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setUp", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/marketing/DalriroBillboard;", "GetSetUp_Lcom_dalriro_android_DalriroContext_Handler")]
		protected override unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard SetUp (global::Com.Dalriro.Android.DalriroContext p0)
		{
			if (id_setUp_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
				id_setUp_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "setUp", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/marketing/DalriroBillboard;");
			// Java hands back a local reference, and TransferLocalRef gives it to GetObject, which
			// owns and releases it. GetObject may return an existing managed peer for the same
			// Java object instead of a new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard> (JNIEnv.CallObjectMethod  (Handle, id_setUp_Lcom_dalriro_android_DalriroContext_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}

}
