/*
 * Wraps a Java experiment-manager object so C# code can create it and read two maps of experiment
 * details keyed by string. Each getter looks up its Java method ID once, caches it in a static
 * field, calls into Java through JNI and wraps the returned Java map as an IDictionary. For each
 * getter, a static handler and a cached delegate let Java call back into the C# property, so Java
 * also sees a C# subclass's override. class_ref, ThresholdClass and ThresholdType tell the binding
 * base which Java class and C# type count as the non-subclassed case.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;
using Com.Tune.MA.Experiments.Model;
using Android.Content;
using Java.Util;

namespace Com.Tune.MA.Experiments {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.experiments']/class[@name='TuneExperimentManager']"
	[Register ("com/tune/ma/experiments/TuneExperimentManager", DoNotGenerateAcw=true)]
	public class TuneExperimentManager : Java.Lang.Object {
		[Register ("TUNE_ACTIVE_VARIATION_ID")]
		public const string TuneActiveVariationId = "TUNE_ACTIVE_VARIATION_ID";
		/// <summary>
		/// Cached class handle that FindClass fills on the first use of class_ref; it stays zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/experiments/TuneExperimentManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneExperimentManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected TuneExperimentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.experiments']/class[@name='TuneExperimentManager']/constructor[@name='TuneExperimentManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TuneExperimentManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means the Java object exists, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs its own Java peer class, so creation goes by the managed type
			// rather than through the cached constructor ID.
			if (GetType () != typeof (TuneExperimentManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused for every later instance of the
			// exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getInAppExperimentDetails;
#pragma warning disable 0169
		static Delegate GetGetInAppExperimentDetailsHandler ()
		{
			// The delegate is created once and cached, so repeated requests for the handler return
			// the same wrapper.
			if (cb_getInAppExperimentDetails == null)
				cb_getInAppExperimentDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppExperimentDetails);
			return cb_getInAppExperimentDetails;
		}

		static IntPtr n_GetInAppExperimentDetails (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the wrapper only borrows the this reference that Java passed in
			// and does not release it.
			TuneExperimentManager __this = global::Java.Lang.Object.GetObject<TuneExperimentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# dictionary, which may be an override's result, into a local JNI
			// reference that is returned to the Java caller.
			return JavaDictionary<string, TuneInAppMessageExperimentDetails>.ToLocalJniHandle (__this.InAppExperimentDetails);
		}
#pragma warning restore 0169

		static IntPtr id_getInAppExperimentDetails;
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Tune.MA.Experiments.Model.TuneInAppMessageExperimentDetails> InAppExperimentDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.experiments']/class[@name='TuneExperimentManager']/method[@name='getInAppExperimentDetails' and count(parameter)=0]"
			[Register ("getInAppExperimentDetails", "()Ljava/util/Map;", "GetGetInAppExperimentDetailsHandler")]
			get {
				// Lazy lookup, where zero means the method ID has not been resolved yet.
				if (id_getInAppExperimentDetails == IntPtr.Zero)
					id_getInAppExperimentDetails = JNIEnv.GetMethodID (class_ref, "getInAppExperimentDetails", "()Ljava/util/Map;");
				// The exact bound type uses a normal virtual call. A subclass calls the Java base
				// method nonvirtually, so an override that calls base does not re-enter itself
				// through Java dispatch. TransferLocalRef lets the wrapper take and free the
				// returned local reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, global::Com.Tune.MA.Experiments.Model.TuneInAppMessageExperimentDetails>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInAppExperimentDetails), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, global::Com.Tune.MA.Experiments.Model.TuneInAppMessageExperimentDetails>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInAppExperimentDetails", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPhookExperimentDetails;
#pragma warning disable 0169
		static Delegate GetGetPhookExperimentDetailsHandler ()
		{
			if (cb_getPhookExperimentDetails == null)
				cb_getPhookExperimentDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhookExperimentDetails);
			return cb_getPhookExperimentDetails;
		}

		static IntPtr n_GetPhookExperimentDetails (IntPtr jnienv, IntPtr native__this)
		{
			TuneExperimentManager __this = global::Java.Lang.Object.GetObject<TuneExperimentManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the in-app callback, here for the TunePowerHookExperimentDetails
			// map.
			return JavaDictionary<string, TunePowerHookExperimentDetails>.ToLocalJniHandle (__this.PhookExperimentDetails);
		}
#pragma warning restore 0169

		static IntPtr id_getPhookExperimentDetails;
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Tune.MA.Experiments.Model.TunePowerHookExperimentDetails> PhookExperimentDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.experiments']/class[@name='TuneExperimentManager']/method[@name='getPhookExperimentDetails' and count(parameter)=0]"
			[Register ("getPhookExperimentDetails", "()Ljava/util/Map;", "GetGetPhookExperimentDetailsHandler")]
			get {
				// Lazy lookup, cached for later calls as in InAppExperimentDetails.
				if (id_getPhookExperimentDetails == IntPtr.Zero)
					id_getPhookExperimentDetails = JNIEnv.GetMethodID (class_ref, "getPhookExperimentDetails", "()Ljava/util/Map;");
				// Same virtual or nonvirtual dispatch choice as InAppExperimentDetails, for the
				// same reason.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, global::Com.Tune.MA.Experiments.Model.TunePowerHookExperimentDetails>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPhookExperimentDetails), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, global::Com.Tune.MA.Experiments.Model.TunePowerHookExperimentDetails>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhookExperimentDetails", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
