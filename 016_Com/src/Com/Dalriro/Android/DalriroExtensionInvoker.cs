/*
 * Concrete wrapper for Java objects of the abstract extension class, letting C# call the abstract
 * OnResolve on them; the handle and ownership pass straight to the base constructor.
 */
using Android.Runtime;
using System;

namespace Com.Dalriro.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']"
	[global::Android.Runtime.Register ("com/dalriro/android/DalriroExtension", DoNotGenerateAcw=true)]
	internal partial class DalriroExtensionInvoker : DalriroExtension {

		public DalriroExtensionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Because this type is its own ThresholdType, inherited calls such as Api and OnCreate
		/// take the virtual branch and reach the Java object's overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroExtensionInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']/method[@name='onResolve' and count(parameter)=1 and parameter[1][@type='com.dalriro.android.DalriroContext']]"
		static IntPtr id_onResolve_Lcom_dalriro_android_DalriroContext_;
		[Register ("onResolve", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/DalriroExtension$BaseComponent;", "GetOnResolve_Lcom_dalriro_android_DalriroContext_Handler")]
		protected override unsafe global::Java.Lang.Object OnResolve (global::Com.Dalriro.Android.DalriroContext p0)
		{
			if (id_onResolve_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
				id_onResolve_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "onResolve", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/DalriroExtension$BaseComponent;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java onResolve virtually with the context as its one argument, then wraps
			// the returned local reference and takes it over.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_onResolve_Lcom_dalriro_android_DalriroContext_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
