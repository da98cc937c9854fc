/*
 * Exposes a Java object that supplies a Date, plus a static accessor for its shared instance.
 * DeviceDate is virtual, so a managed subclass can override it. Java calls reach that override
 * through n_GetDeviceDate, whose delegate GetGetDeviceDateHandler builds once and caches. The base
 * getter calls the Java method directly and switches to a nonvirtual call when this is a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDeviceTimeProvider']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaDeviceTimeProvider", DoNotGenerateAcw=true)]
	public class LorvozaDeviceTimeProvider : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaDeviceTimeProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaDeviceTimeProvider); }
		}

		protected LorvozaDeviceTimeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getDeviceDate;
#pragma warning disable 0169
		static Delegate GetGetDeviceDateHandler ()
		{
			if (cb_getDeviceDate == null)
				cb_getDeviceDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceDate);
			return cb_getDeviceDate;
		}

		/// <summary>
		/// Entry point for Java: finds the managed wrapper for native__this without taking
		/// ownership, reads its DeviceDate and returns it as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetDeviceDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDeviceTimeProvider __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDeviceTimeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceDate);
		}
#pragma warning restore 0169

		static IntPtr id_getDeviceDate;
		public virtual Java.Util.Date DeviceDate {
			[global::Android.Runtime.Register ("getDeviceDate", "()Ljava/util/Date;", "GetGetDeviceDateHandler")]
			get {
				if (id_getDeviceDate == IntPtr.Zero)
					id_getDeviceDate = JNIEnv.GetMethodID (class_ref, "getDeviceDate", "()Ljava/util/Date;");
				// A direct instance uses a normal virtual Java call. A subclass must call the Java
				// base method nonvirtually, because a virtual call on an overridden method would
				// route back into the managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_sharedInstance;
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaDeviceTimeProvider;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.LorvozaDeviceTimeProvider SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaDeviceTimeProvider;");
			// GetObject returns a managed wrapper for the Java object the static method returns,
			// taking ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDeviceTimeProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

	}
}
