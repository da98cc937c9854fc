/*
 * Wraps a Java cache class for use from C# so that applications can be loaded and saved across the
 * JNI boundary. The outbound methods look up and cache Java class and method IDs, marshal their
 * arguments into JValue arrays and call into Java. The n_ callbacks run the other way: Java
 * invokes them when a C# subclass overrides LoadApps or SaveApps. Lists are converted between
 * IList and java.util.List at each crossing.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.cache']/class[@name='RaveCommonCache']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/cache/RaveCommonCache", DoNotGenerateAcw=true)]
	public class RaveCommonCache : global::Java.Lang.Object {
		/// <summary>
		/// Filled on first access by FindClass through the ref argument, then reused by class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/cache/RaveCommonCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// The ThresholdType comparison in LoadApps and SaveApps decides whether the call
		/// dispatches virtually or goes straight to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCommonCache); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one; transfer says whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected RaveCommonCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lco_valmelia_sdk_internal_RaveSessionMediator_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal.cache']/class[@name='RaveCommonCache']/constructor[@name='RaveCommonCache' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.internal.RaveSessionMediator']]"
		[Register (".ctor", "(Lco/valmelia/sdk/internal/RaveSessionMediator;)V", "")]
		public unsafe RaveCommonCache (global::CO.Valmelia.Sdk.Internal.RaveSessionMediator p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lco/valmelia/sdk/internal/RaveSessionMediator;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a C# subclass, the Java object is created from the subclass type rather than
				// this class, so overrides on the Java side can call back into it.
				if (GetType () != typeof (RaveCommonCache)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor's method ID is looked up once and cached in a static field for
				// later constructions.
				if (id_ctor_Lco_valmelia_sdk_internal_RaveSessionMediator_ == IntPtr.Zero)
					id_ctor_Lco_valmelia_sdk_internal_RaveSessionMediator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lco/valmelia/sdk/internal/RaveSessionMediator;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lco_valmelia_sdk_internal_RaveSessionMediator_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lco_valmelia_sdk_internal_RaveSessionMediator_, __args);
			} finally {
			}
		}

		static Delegate cb_loadApps_II;
		static IntPtr id_loadApps_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.cache']/class[@name='RaveCommonCache']/method[@name='loadApps' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("loadApps", "(II)Ljava/util/List;", "GetLoadApps_IIHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.Application> LoadApps (int p0, int p1)
		{
			if (id_loadApps_II == IntPtr.Zero)
				id_loadApps_II = JNIEnv.GetMethodID (class_ref, "loadApps", "(II)Ljava/util/List;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a subclass, a nonvirtual call reaches the Java implementation directly; a
				// virtual call would dispatch back into a C# override and could recurse.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Application>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_loadApps_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Application>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadApps", "(II)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Builds the delegate for the name given in the Register attribute on the first request
		/// and returns the cached one after that.
		/// </summary>
		static Delegate GetLoadApps_IIHandler ()
		{
			if (cb_loadApps_II == null)
				cb_loadApps_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_LoadApps_II);
			return cb_loadApps_II;
		}

		/// <summary>
		/// Entered from Java: it resolves the managed object behind native__this, runs LoadApps,
		/// which may be overridden, and returns the list as a new local reference.
		/// </summary>
		static IntPtr n_LoadApps_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::CO.Valmelia.Sdk.Internal.Cache.RaveCommonCache __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cache.RaveCommonCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Application>.ToLocalJniHandle (__this.LoadApps (p0, p1));
		}

		static Delegate cb_saveApps_Ljava_util_List_;
		static IntPtr id_saveApps_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.cache']/class[@name='RaveCommonCache']/method[@name='saveApps' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;co.valmelia.sdk.internal.dao.Application&gt;']]"
		[Register ("saveApps", "(Ljava/util/List;)V", "GetSaveApps_Ljava_util_List_Handler")]
		public unsafe virtual void SaveApps (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.Application> p0)
		{
			if (id_saveApps_Ljava_util_List_ == IntPtr.Zero)
				id_saveApps_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveApps", "(Ljava/util/List;)V");
			// The Java list is created before the call, and its local reference is released in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Application>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveApps_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveApps", "(Ljava/util/List;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so a failed call does not leave a local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSaveApps_Ljava_util_List_Handler ()
		{
			if (cb_saveApps_Ljava_util_List_ == null)
				cb_saveApps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveApps_Ljava_util_List_);
			return cb_saveApps_Ljava_util_List_;
		}

		static void n_SaveApps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Cache.RaveCommonCache __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cache.RaveCommonCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller still owns native_p0, so the wrapper
			// list must not release it.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Internal.Dao.Application> p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Internal.Dao.Application>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveApps (p0);
		}

	}
}
